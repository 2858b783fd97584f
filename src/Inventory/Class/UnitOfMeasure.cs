/*
 * Holds a unit of measure's number, code and description, a posted value kept as text, and a
 * decimal conversion.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class UnitOfMeasure
    {
        public Int32 uomNum { get; set; }

        public String uomCode { get; set; }

        public String uomdescription { get; set; }

        public String uomPosted { get; set; }

        public Decimal uomconversion { get; set; }

    }
}
