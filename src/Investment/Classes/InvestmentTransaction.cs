/*
 * Holds one investment transaction as a data object: amount, dates, references, status and
 * portfolio number in field-backed properties. It also carries links to an InvestmentAccount and a
 * Customers object, plus a public Series field. No property validates or derives anything, so
 * every value is exactly what callers assign.
 */
using System;
using GARVEREL.Customer.Class;

namespace GARVEREL.Investment.Classes
{
    class InvestmentTransaction
    {
        private int _transNum;
        private string _reference;
        private string _transType;
        /// <summary>
        /// TransDate and SystemDate are two independent DateTime values, each DateTime.MinValue
        /// until set.
        /// </summary>
        private DateTime _transDate;
        /// <summary>
        /// Amount is stored as given; nothing here restricts its sign or scale.
        /// </summary>
        private decimal _amount;
        private string _idUser;
        private DateTime _systemDate;
        /// <summary>
        /// Reference and CrossReference are separate strings; nothing here links one to the other.
        /// </summary>
        private string _crossReference;
        private string _remarks;
        private string _status;
        /// <summary>
        /// PortfolioNumber is a string, so leading zeros or non-digit characters are kept as given.
        /// </summary>
        private string _portfolioNumber;
        public int TransNum
        {
            get
            {
                return this._transNum;
            }

            set
            {
                this._transNum = value;
            }
        }

        public string Reference
        {
            get
            {
                return this._reference;
            }

            set
            {
                this._reference = value;
            }
        }

        public string TransType
        {
            get
            {
                return this._transType;
            }

            set
            {
                this._transType = value;
            }
        }

        public DateTime TransDate
        {
            get
            {
                return this._transDate;
            }

            set
            {
                this._transDate = value;
            }
        }

        public decimal Amount
        {
            get
            {
                return this._amount;
            }

            set
            {
                this._amount = value;
            }
        }

        public string IdUser
        {
            get
            {
                return this._idUser;
            }

            set
            {
                this._idUser = value;
            }
        }

        public DateTime SystemDate
        {
            get
            {
                return this._systemDate;
            }

            set
            {
                this._systemDate = value;
            }
        }

        public string CrossReference
        {
            get
            {
                return this._crossReference;
            }

            set
            {
                this._crossReference = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this._remarks;
            }

            set
            {
                this._remarks = value;
            }
        }

        public string Status
        {
            get
            {
                return this._status;
            }

            set
            {
                this._status = value;
            }
        }

        /// <summary>
        /// ia and ci are auto-properties with no named backing field, unlike the field-backed
        /// properties above.
        /// </summary>
        public InvestmentAccount ia
        {
            get; set;
        }

        public int DetailNum
        {
            // Code outside this assembly can read DetailNum but cannot set it; any code within the
            // assembly can.
            get; internal set;
        }

        public string PortfolioNumber
        {
            get
            {
                return this._portfolioNumber;
            }

            set
            {
                this._portfolioNumber = value;
            }
        }

        public Customers ci { get; set; }
        /// <summary>
        /// Series is a public field, not a property, so code that looks only at properties, such as
        /// property-based data binding, does not see it.
        /// </summary>
        public string Series;
    }
}
