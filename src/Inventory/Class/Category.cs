/*
 * Holds one row of the ic000 category table: its number, name and prefix plus the gatepass,
 * taxable and discountable flags, which CategoryAdapter reads and writes.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class Category
    {
        public int num { get; set; }

        public String category {get; set; }

        public Boolean gatepass { get; set; }

        public Boolean taxable { get; set; }

        public Boolean discountable { get; set; }

        public String prefix { get; set; }

        public Category()
		{

		}

    }
}
