/*
 * Holds a subcategory number and name. Item refers to it through its subcategory property.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class Subcategory
    {
        public int num { get; set; }

        public String subcategory { get; set; }

        public Subcategory() {
        
        
        }
    }
}
