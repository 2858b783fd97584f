/*
 * Holds a report parameter as a field name paired with either a single value or a list of values;
 * each constructor sets the name and one of the two, leaving the other property null until it is
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Loans.Classes
{
    class ReportParameter
    {
        private string v1;
        private string v2;

        public ReportParameter(String fieldName, String fieldValue)
        {
            this.fieldName = fieldName;
            this.fieldValue = fieldValue;
        }

        public ReportParameter(String fieldName, List<String> fieldValueList)
        {
            this.fieldName = fieldName;
            this.fieldValueList = fieldValueList;

        }

       public string fieldName { get; set; }
       
       public string fieldValue { get; set; }

       public List<string> fieldValueList { get; set; }


    }
}
