/*
 * Declares an empty class that holds no fields and defines no methods.
 */
namespace GARVEREL.Investment.Adapter
{
    class InterestPercentageAdapter
    {
    }
}
