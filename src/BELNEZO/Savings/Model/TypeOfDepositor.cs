/*
 * Names a depositor category with its maintaining balance and an Interest bracket, which in this
 * namespace resolves to the Model class. Interests stays null until assigned.
 */
using System;

namespace GARVEREL.BELNEZO.Savings.Model
{
    public class TypeOfDepositor
    {
        private string _Type;
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private decimal _MaintainingBalance;

        public decimal MaintainingBalance
        {
            get { return _MaintainingBalance; }
            set { _MaintainingBalance = value; }
        }

        private Interest _Interest;

        public Interest Interests
        {
            get { return _Interest; }
            set { _Interest = value; }
        }
        public TypeOfDepositor() { }
    }
}
