/*
 * Holds a second-level subcategory number and name. Item refers to it through its subsubcategory
 * property.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class Subsubcategory
    {
        public int num { get; set; }

        public String subsubcategory { get; set; }

        public Subsubcategory()
        {


        }
    }
}
