/*
 * Holds the data for one POS transaction record, mixing header fields (transaction number,
 * customer, payment, totals, status) with detail-line fields (item, unit, quantity, line totals).
 * The ChargeInvoice, Chit, Cola and SalesInvoice subclasses extend it. Their grid conversions fill
 * only the line fields and leave header fields at their defaults. The class has no behaviour and
 * no validation, so any consistency between fields is up to the callers.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;

using GARVEREL.Finance.Adapter;
using GARVEREL.Sales.POS.Adapter;
using MySql.Data.MySqlClient;

using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Finance.Classes;
using System.Media;
using System.Xml.Serialization;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MetroFramework;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;



namespace GARVEREL.Sales.POS.Transactions
{
    class PointOfSale
    {

        public int transNum { get; set; }
        /// <summary>
        /// Typed as Customers, yet the subclasses assign a new Member here, so Member is assignable
        /// to Customers.
        /// </summary>
        public Customers customer { get; set; }
        public DateTime transDate { get; set; }
        public string transType { get; set; }
        public string reference { get; set; }
        public string duplicatedReference { get; set; }
        public bool duplicatedSI { get; set; }//change for Unlimited SI
        public string lrref { get; set; }
        public string crossReference { get; set; }
        public GARVEREL.Accounting.Class.ChartOfAccount coa { get; set; }
        /// <summary>
        /// Header-level amount, which is separate from the per-line detailTotal and lineTotal
        /// below.
        /// </summary>
        public decimal total { get; set; }
        public decimal discount { get; set; }
        public decimal amountReceived { get; set; }
        public bool cancelled { get; set; }
        public bool extracted { get; set; }
        public string status { get; set; }
        public Segment segment { get; set; }
        public Warehouse warehouse { get; set; }
        public PaymentMode payment { get; set; }
        public string customerType { get; set; }
        public string remarks { get; set; }
        public decimal change { get; set; }
        public decimal grossTotal { get; set; }
        public decimal vat { get; set; }
        public decimal vatExempt { get; set; }
        public decimal vatableAmount { get; set; }
        public decimal srDiscount { get; set; }
        public decimal feedsDiscount { get; set; }
        public bool NoEffectOnInventory { get; set; }
        public string posType { get; set; }
        public decimal dedDiscount { get; set; }
        public string TransSeries { get; set; }
        /// <summary>
        /// ChargeInvoice declares its own accountNo field, which hides this property when accessed
        /// through a ChargeInvoice reference.
        /// </summary>
        public string accountNo { get; set; }
		public string RootReference { get; set; }
		public string cgoReference { get; set; }

		//for outlets
		public string outletCode { get; set; }
        public string outletName { get; set; }
		//for DSO
		public string signatory { get; set; }

        public string SeniorID { get; set; }
        public bool Reversal { get; set; }
        public int ColaID { get; set; }
        /// <summary>
        /// Distinct from Cola.colaReference, which differs only in case.
        /// </summary>
        public string ColaReference { get; set; }
        public int detailNum { get; set; }
        public Item item { get; set; }
        public UnitOfMeasure uom { get; set; }
        public ItemUnitOfMeasure iuom { get; set; }
        public decimal quantity { get; set; }
        public decimal kanegoDiscount { get; set; }
        /// <summary>
        /// Only the SalesInvoice conversion sets this, as quantity × price before any discount. The
        /// other line types leave it at 0.
        /// </summary>
        public decimal lineTotal { get; set; }
        /// <summary>
        /// Filled from the grid's "total" cell by every subclass conversion, so it reflects
        /// whatever the grid computed, discounts included.
        /// </summary>
        public decimal detailTotal { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false, or null when never assigned.
        /// </summary>
        public bool? SurveyResult { get; set; }
        public bool Returned { get; set; }
    }


}
