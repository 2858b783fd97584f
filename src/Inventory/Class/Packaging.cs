/*
 * Pairs a record number with an integer rpackaging value. Item refers to it through its rpackaging
 * property.
 */
namespace GARVEREL.Inventory.Class
{
    class Packaging
    {
        public int num { get; set; }

        public int rpackaging { get; set; }
    }
}
