// Stand-in for Microsoft.Office.Interop.Excel (Excel driven by COM, absent on these machines).
// Only the members the purchase-request export uses. A workbook keeps the cells it is given per
// sheet; SaveAs writes them to the file as text lines "Sheet!A3<TAB>value". The template named
// in Open is not read.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string fileName) { return new Workbook(); }
    }

    public interface _Workbook
    {
        object ActiveSheet { get; }
        Sheets Worksheets { get; }
        void SaveAs(object fileName);
        void Close(object saveChanges = null);
    }

    public class Workbook : _Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();
        public object ActiveSheet { get { return Worksheets["Sheet1"]; } }

        public void SaveAs(object fileName)
        {
            File.WriteAllLines(fileName.ToString(), Worksheets.All.SelectMany(s => s.Cells.Values.Select(c => s.Name + "!" + c.Key + "\t" + c.Value)));
        }

        public void Close(object saveChanges = null) { }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> All = new List<Worksheet>();

        public object this[object name]
        {
            get
            {
                Worksheet sheet = All.FirstOrDefault(s => s.Name == name.ToString());
                if (sheet == null) { All.Add(sheet = new Worksheet { Name = name.ToString() }); }
                return sheet;
            }
        }
    }

    public interface _Worksheet
    {
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        public string Name { get; set; }
        public Range Cells { get; } = new Range();
    }

    public class Range
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public object this[object row, object column]
        {
            get { object v; return Values.TryGetValue(column.ToString() + row, out v) ? v : null; }
            set { Values[column.ToString() + row] = value; }
        }
    }
}
