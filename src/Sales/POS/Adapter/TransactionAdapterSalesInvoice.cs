/*
 * Saves a point-of-sale sales invoice inside one MySQL transaction. registerSalesInvoice opens the
 * connection and draws a transaction number and a reference. It writes the sapt0 header, then
 * writes the sapt1 detail lines and item stock figures, either in one batch (POS mode) or line by
 * line with a stock check. It then records payments, advances the series and saves any survey
 * before committing. The private helpers build their commands through the shared dbconfig field,
 * so they work only after registerSalesInvoice has set that field up; GetPendingItemsInDummyRR and
 * updatePrinted each open their own connection and replace it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using GARVEREL.Sales.POS.Transactions;

using GARVEREL.Database;
using System.Windows.Forms;

using Garverel.Global;
using GARVEREL.Inventory.Adapter;

namespace GARVEREL.Sales.POS.Adapter
{
    class TransactionAdapterSalesInvoice
    { DatabaseConfiguration dbconfig;
        Reference reference;
        TransactionNumber tnum;
        TransactionAdapter transAdapter;
        TransactionAdapterPointOfSale transAdapterPOS;

        /// <summary>
        /// A field initializer runs once, when the adapter is created, so a later change to
        /// frmLogin.idUser does not reach an existing instance.
        /// </summary>
        string idUser = frmLogin.idUser;
        /// <summary>
        /// Returns true and the new transaction number when the whole invoice is committed;
        /// otherwise it rolls back and returns false, with a message in errorMessage and transNum
        /// 0. posMode selects the batched InsertDetail path, which skips the per-line barcode
        /// merge, the RC check, the CD cancellation and the insufficient-stock test.
        /// </summary>
        public bool registerSalesInvoice(SalesInvoice trans, List<SalesInvoice> iSalesInvoice, List<Finance.Classes.PaymentMode> iPayment, out string errorMessage, out int transNum,out string refNo, bool posMode = false)
        {
            string message = "";
            string itemWithInsufficientStocks = null;

            // New helper instances are made on every call, so nothing from an earlier invoice
            // carries over in these fields.
            this.reference = new Reference();
            this.tnum = new TransactionNumber();
            dbconfig = new DatabaseConfiguration();
            transAdapter = new TransactionAdapter();
            this.transAdapterPOS = new TransactionAdapterPointOfSale();

            try
            {
                // Every statement below runs on this connection; any exception thrown before
                // Commit reaches the catch, which rolls back.
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                // The number is drawn against the transNum column of SAPT0 and is the key that
                // ties the header, detail lines and payments together.
                trans.transNum = tnum.selectTransNum(dbconfig.conn, "SAPT0", "transNum");
                string transCode;
                int seriesNumber;
                string transOperator;
                string COA_Receivable;
                string COA_Name;

                // getLastSeries fills several outputs at once: seriesNumber for updateSeries
                // further down, transOperator for the detail writers ("-" subtracts stock, "0"
                // skips the per-line stock update), and the receivable account code and name
                // stored on the header.
                trans.reference = this.reference.getLastSeries(trans.transType, out transCode, out seriesNumber, dbconfig.conn, "POS", out transOperator,10,out COA_Receivable, out COA_Name);
                // refNo takes the newly generated reference before a duplicated invoice swaps
                // trans.reference below, so the caller always receives the new series value.
                refNo = trans.reference;
                // transCode is rebuilt from the first two characters of the reference, replacing
                // what getLastSeries returned. It drives the "SB" and "CD" tests, the header's
                // transType column and updateSeries; for example, a reference beginning "CD" gives
                // "CD".
                transCode = trans.reference.Substring(0, 2);
                trans.coa.accountCode = COA_Receivable;
                trans.coa.accountName = COA_Name;
                // For a duplicated invoice, the stored header and the survey use
                // duplicatedReference, while the series advanced further down is still the newly
                // generated one.
                if (trans.duplicatedSI)
                {
                    trans.reference = trans.duplicatedReference;
                }

                // Only inventory-affecting invoices whose code is not "SB" take a number from the
                // "Sales Invoice" series. insertHeaderSalesInvoice uses the same test to advance
                // that series, so the two conditions must stay in step.
                if (!trans.NoEffectOnInventory && transCode != "SB")
                {
                    trans.TransSeries = tnum.GetSeries(dbconfig.conn, "Sales Invoice");
                }

                // The header goes in first; the detail and payment writers key their rows on
                // trans.transNum.
                insertHeaderSalesInvoice(trans, dbconfig.conn, transCode);
                if (posMode)
                {
                    // InsertDetail's return value is not read. It returns an empty string, and its
                    // failures arrive as exceptions handled by the catch below.
                    InsertDetail(trans, dbconfig.conn, iSalesInvoice, transOperator);
                    this.insertDetailPayment(trans.change, transCode, trans.transNum, dbconfig.conn, iPayment, trans.amountReceived);
                }
                else
                {
                    // A non-empty result names the item whose stock update reported a shortage.
                    // Later lines are still written, and the whole transaction is rolled back
                    // further down.
                    itemWithInsufficientStocks = this.insertDetailSalesInvoice(trans, dbconfig.conn, iSalesInvoice, transOperator);

                    // This check runs after the detail rows and stock changes are written, so when
                    // checkIfHasRC reports the cross reference, all of them are rolled back and
                    // the error names that reference.
                    if(transAdapter.checkIfHasRC(dbconfig.conn, trans.crossReference))
                    {
                        dbconfig.Rollback_transaction(dbconfig.conn);

                        errorMessage = trans.crossReference + " has RC.";
                        transNum = 0;
                        return false;
                    }

                    // A "CD" invoice also cancels the document through cancelDocument against
                    // SAPT0. This happens before the stock result is examined, so the cancellation
                    // is undone too if stocks are short.
                    if (transCode == "CD")
                    {
                        this.transAdapterPOS.cancelDocument(trans, dbconfig.conn, "SAPT0");
                    }



                    // Payments are recorded only when no line reported a shortage.
                    if (String.IsNullOrEmpty(itemWithInsufficientStocks))
                    {
                        insertDetailPayment(trans.change, transCode, trans.transNum, dbconfig.conn, iPayment, trans.amountReceived);
                    }
                    else
                    {
                        dbconfig.Rollback_transaction(dbconfig.conn);

                        errorMessage = "Insufficient stocks for " + itemWithInsufficientStocks;
                        transNum = 0;
                        return false;
                    }
                }

                // The series is advanced only after every check above has passed.
                this.transAdapter.updateSeries(dbconfig.conn, transCode, seriesNumber, "POS");

                // A survey is stored only when one is attached, keyed by the reference after any
                // duplicate swap.
                if (trans.SurveyResult != null)
                {
                    SurveyAdapter survey = new SurveyAdapter();
                    survey.SaveSurvey(dbconfig.conn, trans.reference, trans.SurveyResult);
                }

                dbconfig.trans.Commit();

                transNum = trans.transNum;
                errorMessage = message;
                return true;
            }
            catch (Exception ex)
            {
                // An exception message starting with "Out of range" is reported as "Insufficient
                // stocks."; any other message is passed through unchanged.
                if (ex.Message != null && ex.Message.StartsWith("Out of range"))
                {
                    message = "Insufficient stocks.";
                }
                else
                {
                    message = ex.Message;
                }

                // Header, detail, stock and payment writes made before the failure are undone.
                // refNo is cleared only on this path; the early false returns above leave it set.
                dbconfig.Rollback_transaction(dbconfig.conn);

                errorMessage = message;
                transNum = 0;
                refNo = string.Empty;
                return false;
            }
            finally
            {
                // This runs after every return above, including the early false returns, so the
                // connection is always closed.
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
        //INSERT DETAIL PAYMENT
        private void insertDetailPayment(decimal change, string transCode, int transNum, MySqlConnection conn, List<Finance.Classes.PaymentMode> iPayment, decimal tendered)
        {
            Finance.Adapter.PaymentModeAdapter paymentModeAdapter = new Finance.Adapter.PaymentModeAdapter();
            if (iPayment.Count > 0)
            {
                paymentModeAdapter.addPaymentModePOS(transNum, iPayment, conn, tendered, change, transCode);
            }
        }

        //INSERT HEADER SALES INVOICE
        private void insertHeaderSalesInvoice(PointOfSale trans, MySqlConnection conn, string transCode)
        {
            // A fresh TransactionNumber is created here; it is used only for UpdateBIRSeries.
            tnum = new TransactionNumber();
            dbconfig.Execute_Tsql("INSERT INTO sapt0 (accountName,accountCode,warehouseCode,srDiscount,feedsDiscount,vat,vatExemptSales,vatAmount,crossreference,status,transDate,reference,transNum,transType,memberId,memberName,customerType,youngCoopID,youngCoopName,Total,amountTendered,segmentCode,businessSegment,branchCode,idUser,kanegoDiscount, grossTotal,dedDiscount, series,NoEffectOnInventory, TerminalNo, minnumber,seniorid) VALUES (@accountName,@accountCode,@warehouseCode,@srDiscount,@feedsDiscount,@vat,@vatExemptSales,@vatAmount,@crossReference,@status,@transDate,@reference,@transNum,@transType,@memberId,@memberName,@customerType,@youngCoopID,@youngCoopName,@Total,@amountTendered,@segmentCode,@businessSegment,@branchCode,@idUser,@kanegoDiscount, @grossTotal,@dedDiscount, @series,@NoEffectOnInventory, @terminal, @minno, @seniorid)", dbconfig.conn);

            dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
            dbconfig.cmd.Parameters.AddWithValue("@reference", trans.reference);
            dbconfig.cmd.Parameters.AddWithValue("@Total", trans.total);
            // The transType column stores the two-character code cut from the reference, not
            // trans.transType.
            dbconfig.cmd.Parameters.AddWithValue("@transType", transCode);
            dbconfig.cmd.Parameters.AddWithValue("@segmentCode", trans.segment.segmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@businessSegment", trans.segment.bsegment.bussinessSegmentCode);
            dbconfig.cmd.Parameters.AddWithValue("@branchCode", trans.segment.bsegment.branch.branchCode);

            //payment
            dbconfig.cmd.Parameters.AddWithValue("@amountTendered", trans.amountReceived);
            dbconfig.cmd.Parameters.AddWithValue("@crossReference", trans.crossReference);

            //customer
            dbconfig.cmd.Parameters.AddWithValue("@transDate", trans.transDate);
            dbconfig.cmd.Parameters.AddWithValue("@memberId", trans.customer.member.MemberId);
            // Only the first-name field is stored as the member name; the young coop name on the
            // line below follows the same pattern.
            dbconfig.cmd.Parameters.AddWithValue("@memberName", trans.customer.member.PersonName.FirstName);
            dbconfig.cmd.Parameters.AddWithValue("@customerType", trans.customerType);

            dbconfig.cmd.Parameters.AddWithValue("@status", "CLOSED");

            dbconfig.cmd.Parameters.AddWithValue("@grossTotal", trans.grossTotal);

            // diskwento
            dbconfig.cmd.Parameters.AddWithValue("@kanegoDiscount", trans.kanegoDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@srDiscount", trans.srDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@feedsDiscount", trans.feedsDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
            dbconfig.cmd.Parameters.AddWithValue("@vatExemptSales", trans.vatExempt);
            // The vatAmount column receives trans.vatableAmount.
            dbconfig.cmd.Parameters.AddWithValue("@vatAmount", trans.vatableAmount);
            dbconfig.cmd.Parameters.AddWithValue("@dedDiscount", trans.dedDiscount);
            dbconfig.cmd.Parameters.AddWithValue("@youngCoopID", trans.customer.youngCoop.MemberId);
            dbconfig.cmd.Parameters.AddWithValue("@youngCoopName", trans.customer.youngCoop.PersonName.FirstName);

            dbconfig.cmd.Parameters.AddWithValue("@accountCode", trans.coa.accountCode);
            dbconfig.cmd.Parameters.AddWithValue("@accountName", trans.coa.accountName);
            dbconfig.cmd.Parameters.AddWithValue("@series", trans.TransSeries);

            dbconfig.cmd.Parameters.AddWithValue("@NoEffectOnInventory", trans.NoEffectOnInventory);
            dbconfig.cmd.Parameters.AddWithValue("@warehouseCode", trans.warehouse.warehouseCode);
            dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
            // Terminal name and MIN come from the login form's static values, not from the invoice
            // object.
            dbconfig.cmd.Parameters.AddWithValue("@terminal", frmLogin.computerName);
            dbconfig.cmd.Parameters.AddWithValue("@minno",frmLogin.MinNumber);
            dbconfig.cmd.Parameters.AddWithValue("@seniorid", trans.SeniorID);
            dbconfig.cmd.ExecuteNonQuery();

            // This repeats the series test in registerSalesInvoice. A failed update throws, so the
            // caller rolls back the header already inserted.
            if (!trans.NoEffectOnInventory && transCode != "SB")
            {
                if (!tnum.UpdateBIRSeries(dbconfig.conn, "Sales Invoice"))
                {
                    throw new Exception("Failed to update BIR series. Please try again.");
                }
            }
        }

        //INSERT DETAIL SALES INVOICE
        private string insertDetailSalesInvoice(SalesInvoice trans, MySqlConnection conn, List<SalesInvoice> iIssuance, string quatityOperator)
        {
            string itemWithInsufficientStocks = null;
            string currItemCode = string.Empty;
            ItemAdapter itemAdapter = new ItemAdapter();

            // These values survive across loop passes. The subtotals hold the last balance
            // computed for currItemCode, so consecutive lines of the same item build on one
            // another instead of each starting from the stored balance.
            decimal itemRunningValue = 0;
            decimal itemRunningQuantity = 0;
            decimal itemRunningValueSubtotal = 0;
            decimal itemRunningQuantitySubtotal = 0;

            foreach (SalesInvoice s in iIssuance)
            {
                // The lookup runs on the same connection, so a barcode inserted by an earlier pass
                // of this loop is found and takes the UPDATE path.
                if (!this.checkItemIfExist(conn, s.iuom.barcode, trans.transNum))
                {
                    itemRunningValue = 0;
                    itemRunningQuantity = 0;

                    // The runningQuantity column is bound to @quantity, the same value as the
                    // quantity column.
                    dbconfig.Execute_Tsql("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser, runningQty, runningValue,kanegoDiscount,lineTotal, dedDiscount, vat, vatable, vatExempt, srDiscount) VALUES (@quantity,@barcode,@transNum,@itemCode,@itemDescription,@uomCode,@uomDescription,@quantity,@cost,@sellingPrice,@discount,@Total,@conversion,@idUser, @runningQty, @runningValue,@kanegoDiscount,@lineTotal, @dedDiscount, @vat, @vatable, @vatExempt, @srDiscount)", conn);

                    dbconfig.cmd.Parameters.AddWithValue("@barcode", s.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);
                    dbconfig.cmd.Parameters.AddWithValue("@itemCode", s.item.itemCode);
                    dbconfig.cmd.Parameters.AddWithValue("@itemDescription", s.item.description);
                    dbconfig.cmd.Parameters.AddWithValue("@uomCode", s.uom.uomCode);
                    dbconfig.cmd.Parameters.AddWithValue("@uomDescription", s.uom.uomdescription);
                    dbconfig.cmd.Parameters.AddWithValue("@quantity", s.quantity);
                    dbconfig.cmd.Parameters.AddWithValue("@cost", s.iuom.cost);
                    dbconfig.cmd.Parameters.AddWithValue("@sellingPrice", s.iuom.sellingPrice);
                    dbconfig.cmd.Parameters.AddWithValue("@discount", s.discount);

                    dbconfig.cmd.Parameters.AddWithValue("@kanegoDiscount", s.kanegoDiscount);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", s.detailTotal);
                    dbconfig.cmd.Parameters.AddWithValue("@lineTotal", s.lineTotal);
                    dbconfig.cmd.Parameters.AddWithValue("@vat", trans.vat);
                    dbconfig.cmd.Parameters.AddWithValue("@vatExempt", trans.vatExempt);
                    dbconfig.cmd.Parameters.AddWithValue("@vatable", trans.vatableAmount);
                    dbconfig.cmd.Parameters.AddWithValue("@dedDiscount", trans.dedDiscount);


                    dbconfig.cmd.Parameters.AddWithValue("@conversion", s.iuom.conversion);


                    if (!trans.NoEffectOnInventory)
                    {
                        if (quatityOperator == "-")
                        {
                            // Example: stored runningQuantity 100, quantity 2, conversion 12,
                            // operator "-": 0 + 100 − 24 = 76.
                            itemRunningQuantity = itemRunningQuantity + s.item.runningQuantity + (s.quantity * s.iuom.conversion * -1); //subtract converted value
                            itemRunningValue = itemRunningValue + s.item.runningValue + (s.quantity * s.iuom.cost * -1);
                        }
                        else
                        {
                            itemRunningQuantity = itemRunningQuantity + s.item.runningQuantity + (s.quantity * s.iuom.conversion);
                            itemRunningValue = itemRunningValue + s.item.runningValue + (s.quantity * s.iuom.cost);
                        }

                        // A line whose item differs from the previous line keeps the figure
                        // computed from the stored balance. A following line of the same item
                        // recomputes from the subtotal instead; for example, quantity 1 with
                        // conversion 1 then gives 76 − 1 = 75 rather than 99. Only adjacent lines
                        // chain: in the order A, B, A, the third line starts again from A's stored
                        // balance.
                        if (s.item.itemCode != currItemCode)
                        {
                            itemRunningQuantitySubtotal = itemRunningQuantity;
                            itemRunningValueSubtotal = itemRunningValue;
                            currItemCode = s.item.itemCode;

                        }
                        else
                        {
                            if (quatityOperator == "-")
                            {
                                itemRunningQuantity = itemRunningQuantitySubtotal + (s.quantity * s.iuom.conversion * -1);
                                itemRunningValue = itemRunningValueSubtotal + (s.quantity * s.iuom.cost * -1);
                            }
                            else
                            {
                                itemRunningQuantity = itemRunningQuantitySubtotal + (s.quantity * s.iuom.conversion);
                                itemRunningValue = itemRunningValueSubtotal + (s.quantity * s.iuom.cost);
                            }
                            itemRunningQuantitySubtotal = itemRunningQuantity;
                            itemRunningValueSubtotal = itemRunningValue;
                            currItemCode = s.item.itemCode;

                        }
                    }
                    else
                    {
                        // Invoices with no effect on inventory store zero running figures.
                        itemRunningQuantity = 0;
                        itemRunningValue = 0;
                    }
                    dbconfig.cmd.Parameters.AddWithValue("@runningQty", itemRunningQuantity);
                    dbconfig.cmd.Parameters.AddWithValue("@runningValue", itemRunningValue);
                    dbconfig.cmd.Parameters.AddWithValue("@idUser", idUser);
                    dbconfig.cmd.Parameters.AddWithValue("@srDiscount", s.srDiscount);

                    dbconfig.cmd.ExecuteNonQuery();
                }
                else
                {
                    // Quantity, discounts and totals accumulate onto the existing row, while
                    // runningQty and runningValue are overwritten with the latest computed
                    // balance.
                    dbconfig.Execute_Tsql("UPDATE sapt1  set Total=Total +@Total, runningQuantity=runningQuantity+@quantity,quantity=quantity+@quantity, feedsdiscount=feedsdiscount + @discount, runningQty=@runningQty , runningValue=@runningValue,  kanegoDiscount = kanegoDiscount + @kanegoDiscount,lineTotal=lineTotal+@lineTotal where transNum=@transNum and barcode=@barcode;", conn);
                    dbconfig.cmd.Parameters.AddWithValue("@barcode", s.iuom.barcode);
                    dbconfig.cmd.Parameters.AddWithValue("@transNum", trans.transNum);

                    dbconfig.cmd.Parameters.AddWithValue("@quantity", s.quantity);
                    dbconfig.cmd.Parameters.AddWithValue("@discount", s.discount);

                    if (!trans.NoEffectOnInventory)
                    {
                        if (quatityOperator == "-")
                        {
                            // Here the change starts from the item's stored balance, as on the
                            // insert path.
                            itemRunningQuantity = s.item.runningQuantity + (s.quantity * s.iuom.conversion * -1);
                            itemRunningValue = s.item.runningValue + (s.quantity * s.iuom.cost * -1);
                        }
                        else
                        {
                            itemRunningQuantity = s.item.runningQuantity + (s.quantity * s.iuom.conversion);
                            itemRunningValue = s.item.runningValue + (s.quantity * s.iuom.cost);
                        }

                        // This chains the same way as the insert path; the else branch needs no
                        // currItemCode update because it already equals this item.
                        if (s.item.itemCode != currItemCode)
                        {
                            itemRunningQuantitySubtotal = (itemRunningQuantity);
                            itemRunningValueSubtotal = (itemRunningValue);
                            currItemCode = s.item.itemCode;
                        }
                        else
                        {
                            if (quatityOperator == "-")
                            {
                                itemRunningQuantity = itemRunningQuantitySubtotal + (s.quantity * s.iuom.conversion * -1);
                                // On this path the value change uses quantity × cost, as on the
                                // insert path. After it the subtotals carry the new figures.
                                itemRunningValue = itemRunningValueSubtotal + (s.quantity * s.iuom.cost * -1);
                            }
                            else
                            {
                                itemRunningQuantity = itemRunningQuantitySubtotal + (s.quantity * s.iuom.conversion);
                                itemRunningValue = itemRunningValueSubtotal + (s.quantity * s.iuom.cost);
                            }
                            itemRunningQuantitySubtotal = itemRunningQuantity;
                            itemRunningValueSubtotal = itemRunningValue;

                        }
                    }
                    else
                    {
                        itemRunningQuantity = 0;
                        itemRunningValue = 0;
                    }

                    dbconfig.cmd.Parameters.AddWithValue("@runningQty", itemRunningQuantity);
                    dbconfig.cmd.Parameters.AddWithValue("@runningValue", itemRunningValue);
                    dbconfig.cmd.Parameters.AddWithValue("@kanegoDiscount", s.kanegoDiscount);
                    dbconfig.cmd.Parameters.AddWithValue("@lineTotal", s.lineTotal);
                    dbconfig.cmd.Parameters.AddWithValue("@Total", s.detailTotal);


                    dbconfig.cmd.ExecuteNonQuery();
                }

                // Stock is changed per line by quantity × conversion, together with the computed
                // running value. The update is skipped for operator "0", for non-inventory
                // invoices, and for every line after a shortage is reported, so those later lines
                // keep their detail rows but change no stock before the caller rolls back.
                if (!quatityOperator.Equals("0") && string.IsNullOrEmpty(itemWithInsufficientStocks) && !trans.NoEffectOnInventory)
                {
                    itemWithInsufficientStocks = transAdapter.updateRunningQuantity(conn, s.item.description, s.item.itemCode, quatityOperator, s.quantity * s.iuom.conversion, itemRunningValue);
                }

            }




            return itemWithInsufficientStocks;
        }

        //INSERT DETAIL SALES INVOICE
        private string InsertDetail(SalesInvoice trans, MySqlConnection conn, List<SalesInvoice> detail, string quatityOperator)
        {
            try
            {

                List<MySqlParameter> detailParameter = new List<MySqlParameter>();
                List<MySqlParameter> itemParameter = new List<MySqlParameter>();
                StringBuilder insertDetailString = new StringBuilder();
                StringBuilder itemUpdateString = new StringBuilder();

                List<string> rowCommand = new List<string>();


                string hasError = string.Empty;
                string currItemCode = string.Empty;


                decimal itemRunningValue = default(decimal);
                decimal itemRunningQuantity = default(decimal);
                decimal itemRunningValueSubtotal = default(decimal);
                decimal itemRunningQuantitySubtotal = default(decimal);


                insertDetailString.Append("INSERT INTO sapt1 (runningQuantity,barcode,transNum,itemCode,itemDescription,uomCode,uomDescription,quantity,cost,sellingPrice,feedsdiscount,Total,conversion,idUser, runningQty, runningValue,kanegoDiscount,lineTotal, dedDiscount, vat, vatable, vatExempt, srDiscount) VALUES ");

                int rowIndex = 0;
                foreach (SalesInvoice s in detail)
                {
                    // Every placeholder in a row uses the same rowIndex. @quantity{i} appears
                    // twice, so one parameter fills both runningQuantity and quantity.
                    rowCommand.Add(string.Format("(@quantity{0},@barcode{1},@transNum{2},@itemCode{3},@itemDescription{4},@uomCode{5},@uomDescription{6},@quantity{7},@cost{8},@sellingPrice{9},@discount{10},@Total{11},@conversion{12},@idUser{13}, @runningQty{14}, @runningValue{15},@kanegoDiscount{16},@lineTotal{17}, @dedDiscount{18}, @vat{19}, @vatable{20}, @vatExempt{21}, @srDiscount{22})", rowIndex, rowIndex,
                                                                rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex, rowIndex));
                    // Running figures are reset per line and then computed exactly as in
                    // insertDetailSalesInvoice, chaining consecutive lines of the same item
                    // through the subtotals.
                    itemRunningValue = 0;
                    itemRunningQuantity = 0;
                    if (!trans.NoEffectOnInventory)
                    {
                        if (quatityOperator == "-")
                        {
                            itemRunningQuantity = itemRunningQuantity + s.item.runningQuantity + (s.quantity * s.iuom.conversion * -1); //subtract converted value
                            itemRunningValue = itemRunningValue + s.item.runningValue + (s.quantity * s.iuom.cost * -1);
                        }
                        else
                        {
                            itemRunningQuantity = itemRunningQuantity + s.item.runningQuantity + (s.quantity * s.iuom.conversion);
                            itemRunningValue = itemRunningValue + s.item.runningValue + (s.quantity * s.iuom.cost);
                        }

                        if (s.item.itemCode != currItemCode)
                        {
                            itemRunningQuantitySubtotal = itemRunningQuantity;
                            itemRunningValueSubtotal = itemRunningValue;
                            currItemCode = s.item.itemCode;

                        }
                        else
                        {
                            if (quatityOperator == "-")
                            {
                                itemRunningQuantity = itemRunningQuantitySubtotal + (s.quantity * s.iuom.conversion * -1);
                                itemRunningValue = itemRunningValueSubtotal + (s.quantity * s.iuom.cost * -1);
                            }
                            else
                            {
                                itemRunningQuantity = itemRunningQuantitySubtotal + (s.quantity * s.iuom.conversion);
                                itemRunningValue = itemRunningValueSubtotal + (s.quantity * s.iuom.cost);
                            }
                            itemRunningQuantitySubtotal = itemRunningQuantity;
                            itemRunningValueSubtotal = itemRunningValue;
                            currItemCode = s.item.itemCode;

                        }
                    }
                    else
                    {
                        itemRunningQuantity = 0;
                        itemRunningValue = 0;
                    }

                    detailParameter.Add(new MySqlParameter(string.Format("@barcode{0}", rowIndex), s.iuom.barcode));
                    detailParameter.Add(new MySqlParameter(string.Format("@transNum{0}", rowIndex), trans.transNum));
                    detailParameter.Add(new MySqlParameter(string.Format("@itemCode{0}", rowIndex), s.item.itemCode));
                    detailParameter.Add(new MySqlParameter(string.Format("@itemDescription{0}", rowIndex), s.item.description));
                    detailParameter.Add(new MySqlParameter(string.Format("@uomCode{0}", rowIndex), s.uom.uomCode));
                    detailParameter.Add(new MySqlParameter(string.Format("@uomDescription{0}", rowIndex), s.uom.uomdescription));
                    detailParameter.Add(new MySqlParameter(string.Format("@quantity{0}", rowIndex), s.quantity));
                    detailParameter.Add(new MySqlParameter(string.Format("@cost{0}", rowIndex), s.iuom.cost));
                    detailParameter.Add(new MySqlParameter(string.Format("@sellingPrice{0}", rowIndex), s.iuom.sellingPrice));
                    detailParameter.Add(new MySqlParameter(string.Format("@discount{0}", rowIndex), s.discount));
                    detailParameter.Add(new MySqlParameter(string.Format("@kanegoDiscount{0}", rowIndex), s.kanegoDiscount));
                    detailParameter.Add(new MySqlParameter(string.Format("@Total{0}", rowIndex), s.detailTotal));
                    detailParameter.Add(new MySqlParameter(string.Format("@lineTotal{0}", rowIndex), s.lineTotal));
                    detailParameter.Add(new MySqlParameter(string.Format("@vat{0}", rowIndex), trans.vat));
                    detailParameter.Add(new MySqlParameter(string.Format("@vatExempt{0}", rowIndex), trans.vatExempt));
                    detailParameter.Add(new MySqlParameter(string.Format("@vatable{0}", rowIndex), trans.vatableAmount));
                    detailParameter.Add(new MySqlParameter(string.Format("@dedDiscount{0}", rowIndex), trans.dedDiscount));
                    detailParameter.Add(new MySqlParameter(string.Format("@conversion{0}", rowIndex), s.iuom.conversion));
                    detailParameter.Add(new MySqlParameter(string.Format("@runningQty{0}", rowIndex), itemRunningQuantity));
                    detailParameter.Add(new MySqlParameter(string.Format("@runningValue{0}", rowIndex), itemRunningValue));
                    detailParameter.Add(new MySqlParameter(string.Format("@idUser{0}", rowIndex), idUser));
                    detailParameter.Add(new MySqlParameter(string.Format("@srDiscount{0}", rowIndex), s.srDiscount));


                    if (!trans.NoEffectOnInventory)
                    {
                        // The operator is placed into the SQL text itself. For row 1 with "-", the
                        // statement becomes "runningQuantity = runningQuantity -
                        // @totalConversion1", and runningValue is set to the computed figure. Each
                        // chained line of one item issues its own UPDATE, and the last one's
                        // runningValue remains.
                        itemUpdateString.Append(string.Format(@"UPDATE II000 set runningQuantity = runningQuantity {0} @totalConversion{1}, runningValue=@runningValue{2} where itemCode=@itemCode{3};{4}", quatityOperator, rowIndex, rowIndex, rowIndex, Environment.NewLine));
                        itemParameter.Add(new MySqlParameter(string.Format("@itemCode{0}", rowIndex), s.item.itemCode));
                        itemParameter.Add(new MySqlParameter(string.Format("@totalConversion{0}", rowIndex), s.quantity * s.iuom.conversion));
                        itemParameter.Add(new MySqlParameter(string.Format("@runningValue{0}", rowIndex), itemRunningValue));
                    }
                    rowIndex++;
                }

                // Rows are joined by commas after VALUES; two lines give "VALUES
                // (…@quantity0…),(…@quantity1…)".
                insertDetailString.Append(string.Join(",", rowCommand));
                dbconfig.Execute_Tsql(insertDetailString.ToString(), conn);
                dbconfig.cmd.Parameters.AddRange(detailParameter.ToArray());

                // Throws when the affected-row count is below the line count. The exception
                // reaches registerSalesInvoice, which rolls back.
                if (dbconfig.cmd.ExecuteNonQuery() < detail.Count)
                {
                    throw new Exception("Failed to save item(s). Please try again");
                }


                if (!trans.NoEffectOnInventory)
                {
                    dbconfig.Execute_Tsql(itemUpdateString.ToString(), conn);
                    dbconfig.cmd.Parameters.AddRange(itemParameter.ToArray());

                    // One UPDATE per line is queued, so the batch is held to the same count check.
                    if (dbconfig.cmd.ExecuteNonQuery() < detail.Count)
                    {
                        throw new Exception("Failed to update running quantity of item(s). Please try again");
                    }
                }

                return hasError;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true when at least one sapt1 row has this barcode and transNum. It uses the
        /// shared dbconfig, so that field must already hold an open connection.
        /// </summary>
        public bool checkItemIfExist(MySqlConnection conn, string barCode, int transNum)
        {

            bool exists = true;
            dbconfig.Execute_Tsql("SELECT itemCode FROM sapt1 where barcode=@barCode and transNum=@transNum", conn);
            dbconfig.cmd.Parameters.AddWithValue("@barCode", barCode);
            dbconfig.cmd.Parameters.AddWithValue("@transNum", transNum);

            MySqlDataReader result = dbconfig.cmd.ExecuteReader();
            DataTable resultTable = new DataTable();
            resultTable.Load(result);
            
            if (resultTable.Rows.Count == 0)
            {
                exists = false;
            }
            result.Close();
            return exists;
        }

        /// <summary>
        /// Returns the references of open iir00 headers flagged IsDummy and dated before today that
        /// have an iir10 line for any listed item code. It replaces the shared dbconfig with its
        /// own connection. The query has no DISTINCT, so a header carrying two of the listed items
        /// is returned twice.
        /// </summary>
        public List<string> GetPendingItemsInDummyRR(List<string> item)
        {
            try
            {
                List<string> referenceNo = new List<string>();
                string tempItem = string.Empty;
                 
                dbconfig = new DatabaseConfiguration();

                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);

                // A non-empty list becomes "@item0,@item1,…", bound one by one below, so the codes
                // never enter the SQL text. An empty list is replaced by a single literal so the
                // IN clause stays valid.
                tempItem = item.Count == 0 ? "''" : string.Join(",", item.Select((code, index) => "@item" + index));

                dbconfig.Execute_Tsql(string.Format(@"SELECT 
                                            h.reference
                                        FROM iir00 h 
                                        INNER JOIN iir10 d ON h.transNum = d.transNum
                                        WHERE h.IsDummy = 1 AND h.status = 'OPEN' AND DATE(h.transdate) < DATE(NOW()) AND d.itemCode IN ({0});", tempItem), dbconfig.conn);

                for (int index = 0; index < item.Count; index++)
                {
                    dbconfig.cmd.Parameters.AddWithValue("@item" + index, item[index]);
                }

                MySqlDataReader result = dbconfig.cmd.ExecuteReader();

                while (result.Read())
                {
                    referenceNo.Add(result["reference"].ToString());
                }
                
                return referenceNo;
            }
            catch
            {
                throw;
            }
            finally
            {
                // This closes the connection both after a successful read and when the error is
                // rethrown.
                dbconfig.Close_Connection(dbconfig.conn);
            }
            
        }

        /// <summary>
        /// Sets printed = 1 on the SAPT0 header with this transnum in its own transaction and
        /// returns the affected-row count, which is 0 when no header matches. It replaces the
        /// shared dbconfig.
        /// </summary>
        public int updatePrinted(int transnum)
        {
            try
            {
                dbconfig = new DatabaseConfiguration();
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);

                dbconfig.Execute_Tsql("UPDATE SAPT0 set printed = 1 where transnum=@transnum", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@transnum", transnum);
                int result = dbconfig.cmd.ExecuteNonQuery();

                dbconfig.trans.Commit();

                return result;
            }
            catch
            {
                // The rollback comes first and the rethrow passes the original exception to the
                // caller unchanged.
                dbconfig.Rollback_transaction(dbconfig.conn);
                throw;
            }
            finally
            {
                dbconfig.Close_Connection(dbconfig.conn);
            }
        }
    }
}
