/*
 * Holds one investment project's values as plain properties, each backed by a private field, with
 * every setter storing the value as given and no checks or derived values.
 */
using System;

namespace GARVEREL.Investment.Classes
{
    class InvestmentProject
    {
        /// <summary>
        /// PNum reads 0 until it is assigned.
        /// </summary>
        private int _pNum;
        private string _projectName;
        private string _projectDesc;
        /// <summary>
        /// MaxInvestment and TotalInvestment are separate stored decimals; nothing here compares
        /// them or keeps one within the other.
        /// </summary>
        private decimal _maxInvestment;
        private decimal _totalInvestment;
        private string _status;
        /// <summary>
        /// String values such as IdUser stay null until assigned.
        /// </summary>
        private string _idUser;
        /// <summary>
        /// Unset, SystemDate holds DateTime.MinValue rather than the current time.
        /// </summary>
        private DateTime _systemDate;

        public int PNum
        {
            get
            {
                return this._pNum;
            }

            set
            {
                this._pNum = value;
            }
        }

        public string ProjectName
        {
            get
            {
                return this._projectName;
            }

            set
            {
                this._projectName = value;
            }
        }

        public string ProjectDesc
        {
            get
            {
                return this._projectDesc;
            }

            set
            {
                this._projectDesc = value;
            }
        }

        public decimal MaxInvestment
        {
            get
            {
                return this._maxInvestment;
            }

            set
            {
                this._maxInvestment = value;
            }
        }

        /// <summary>
        /// TotalInvestment is only stored; it is not summed from any transactions here.
        /// </summary>
        public decimal TotalInvestment
        {
            get
            {
                return this._totalInvestment;
            }

            set
            {
                this._totalInvestment = value;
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
    }
}
