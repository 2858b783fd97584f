/*
 * Three special-process options. Since None is 2, an uninitialized value defaults to DummyRR.
 */
namespace GARVEREL.Inventory.Adapter
{
    public enum SpecialProcess { DummyRR = 0, ManualRR = 1, None = 2 }
}
