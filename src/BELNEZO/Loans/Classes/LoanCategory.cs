namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Combo-box item (num, name) for loan categories OTHERS/HECTARAGE/ANIMAL.
    /// </summary>
    public class LoanCategory
    {
        public LoanCategory(int num, string name)
        {
            this.num = num;
            this.name = name;
        }

        public int num { get; set; }
        public string name { get; set; }
    }
}
