/*
 * Holds a single integer property and has no behavior of its own.
 */
namespace GARVEREL.Sales.POS.Class
{
    internal class KanegoScheme
    {
        public int MyProperty { get; set; }
    }
}
