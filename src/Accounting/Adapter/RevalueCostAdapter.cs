/*
 * Loads item units for cost revaluation, saves a revaluation under the next "RP" reference and
 * reads saved revaluations back. GetLatestReference proposes the reference from the sst00 counter.
 * SaveAndUpdateData then runs one transaction on the shared db field: it writes the arev0 header,
 * the arev1 lines through InsertDetails and the new unit costs through UpdateCostPerItem, and
 * finally advances that counter. Every public method builds a fresh DatabaseConfiguration in db,
 * closes it in a finally block and rethrows any error unchanged, so the private helpers only work
 * while SaveAndUpdateData holds db.
 */
using GARVEREL.Accounting.Class;
using GARVEREL.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
namespace GARVEREL.Accounting.Adapter
{
    class RevalueCostAdapter
    {
        /// <summary>
        /// Each public method replaces this field. InsertDetails and UpdateCostPerItem use whatever
        /// connection, command and transaction SaveAndUpdateData last stored here, so one instance
        /// should not serve two calls at once.
        /// </summary>
        private DatabaseConfiguration db;
        /// <summary>
        /// This is the transaction type key of the revaluation counter row in sst00 and the leading
        /// letters of every reference built here.
        /// </summary>
        private string prefix = "RP";

        /// <summary>
        /// Returns one entry per item and unit, skipping units coded APL and ECL, ordered by item
        /// code: an item with three such units yields three entries, and an item with no unit row
        /// yields none. Cost starts at 0 for the user to fill in, and a NULL stored cost reads as
        /// 0. An empty result gives an empty list, not null.
        /// </summary>
        public List<ItemsForRevalue> GetItems()
        {
            try
            {
                List<ItemsForRevalue> items = new List<ItemsForRevalue>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT
                      m.itemCode `ITEM_CODE`,
                      m.itemdescription `DESCRIPTION`,
                      d.uomCode `UOM`,
                      d.cost `CURRENT_COST`,
                      NULL `COST`,
                      NULL `REMARKS`
                    FROM ii000 m
                    INNER JOIN iiuom d ON m.itemCode = d.itemCode
                    WHERE uomCode  not in ('APL','ECL')
                    ORDER BY m.itemCode ASC;", db.conn);
                var dr = db.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        items.Add(new ItemsForRevalue()
                        {
                            ItemCode = dr["ITEM_CODE"].ToString(),
                            Description = dr["DESCRIPTION"].ToString(),
                            Uom = dr["UOM"].ToString(),
                            CurrentCost = dr["CURRENT_COST"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["CURRENT_COST"]),
                            Cost = 0
                        });
                    }
                }
                return items;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// Builds the next reference from the stored counter plus one, padded to ten digits: a
        /// series of 41 yields RP0000000042. With no counter row, or a NULL series, the result is
        /// RP0000000001. PadLeft never truncates, so a counter past ten digits gives a longer
        /// reference. Reading does not reserve the number; only SaveAndUpdateData advances the
        /// counter.
        /// </summary>
        public string GetLatestReference()
        {
            try
            {
                string reference = prefix + "0000000001";
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT series + 1 as `series` FROM sst00 WHERE transtype = @ttype;", db.conn);
                db.cmd.Parameters.AddWithValue("@ttype", prefix);
                var dr = db.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // If more than one counter row matches, the last one read wins.
                        reference = dr["series"] == DBNull.Value ? string.Format("{0}{1}", prefix, "1".PadLeft(10, '0')) : string.Format("{0}{1}", prefix, dr["series"].ToString().PadLeft(10, '0'));
                    }
                }
                return reference;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// Saves one revaluation in a single transaction, writing the header, the lines, the unit
        /// costs and then the counter. The header reference comes from the first line, so all lines
        /// are expected to carry the same reference. An empty list throws before any insert, and
        /// the catch rolls that back. The method returns the rows changed by the counter update,
        /// which is 0 when sst00 has no RP row, though the commit still happens.
        /// </summary>
        public int SaveAndUpdateData(List<RevalueItems> details)
        {
            try
            {
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                // Starts the transaction that the commit and the rollback below act on; both
                // helpers run their batches on this same db.
                db.Begin_transaction(db.conn);
                db.Execute_Tsql(@"INSERT INTO arev0 (Reference) VALUES (@reference);", db.conn);
                db.cmd.Parameters.AddWithValue("@reference", details[0].Reference);
                db.cmd.ExecuteNonQuery();
                InsertDetails(details);
                UpdateCostPerItem(details);
                // The increment sits inside the transaction. A failed save therefore undoes it
                // along with the lines and costs, and the same reference stays free for the next
                // attempt.
                db.Execute_Tsql(@"UPDATE sst00 SET series = series + 1 WHERE transtype = @ttype", db.conn);
                db.cmd.Parameters.AddWithValue("@ttype", prefix);
                int result = db.cmd.ExecuteNonQuery();
                db.trans.Commit();
                return result;
            }
            catch
            {
                db.Rollback_transaction(db.conn);
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        private int InsertDetails(List<RevalueItems> details)
        {
            StringBuilder detailsQuery = new StringBuilder();
            for (int i = 0; i < details.Count; i++)
            {
                detailsQuery.Append(string.Format(@"INSERT INTO  arev1 (Reference, ItemCode, Description, Uom, CurrentCost, Cost, TransDate, IdUser, remarks) VALUES (@ref{0}, @item{1}, @desc{2}, @uom{3}, @currentcost{4}, @cost{5}, @date{6}, @user{7}, @remarks{8}); {9}", i, i, i, i, i, i, i, i, i, Environment.NewLine));
            }
            db.Execute_Tsql(detailsQuery.ToString(), db.conn);
            for (int i = 0; i < details.Count; i++)
            {
                db.cmd.Parameters.AddWithValue(string.Format("@ref{0}", i), details[i].Reference);
                db.cmd.Parameters.AddWithValue(string.Format("@item{0}", i), details[i].ItemCode);
                db.cmd.Parameters.AddWithValue(string.Format("@desc{0}", i), details[i].Description);
                db.cmd.Parameters.AddWithValue(string.Format("@uom{0}", i), details[i].Uom);
                db.cmd.Parameters.AddWithValue(string.Format("@currentcost{0}", i), details[i].CurrentCost);
                db.cmd.Parameters.AddWithValue(string.Format("@cost{0}", i), details[i].Cost);
                db.cmd.Parameters.AddWithValue(string.Format("@date{0}", i), details[i].DateAdded);
                db.cmd.Parameters.AddWithValue(string.Format("@remarks{0}", i), details[i].Remarks);
                // Parameters bind by name, so adding @user after @remarks does no harm although
                // the column order differs.
                db.cmd.Parameters.AddWithValue(string.Format("@user{0}", i), frmLogin.idUser);
            }
            return db.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the new cost of the line's unit into every unit of measure of the item, scaled by
        /// the conversions. For example, a cost of 120 on a unit with conversion 12 stores 10 on the
        /// unit with conversion 1.
        /// </summary>
        private int UpdateCostPerItem(List<RevalueItems> items)
        {
            StringBuilder detailsQuery = new StringBuilder();
            for (int i = 0; i < items.Count; i++)
            {
                // The alias l finds the row of the line's own unit, and u covers every unit of the
                // same item. That includes the line's own unit, which keeps the entered cost
                // because its conversion divides out. A line whose unit has no row for its item
                // updates nothing.
                detailsQuery.Append(string.Format(@"UPDATE iiuom u INNER JOIN iiuom l ON l.ItemCode = u.ItemCode AND l.uomCode = @uom{0} SET u.cost = @cost{1} * u.conversion / l.conversion WHERE u.ItemCode = @item{2}; {3}", i, i, i, Environment.NewLine));
            }
            db.Execute_Tsql(detailsQuery.ToString(), db.conn);
            for (int i = 0; i < items.Count; i++)
            {
                db.cmd.Parameters.AddWithValue(string.Format("@cost{0}", i), items[i].Cost);
                db.cmd.Parameters.AddWithValue(string.Format("@item{0}", i), items[i].ItemCode);
                db.cmd.Parameters.AddWithValue(string.Format("@uom{0}", i), items[i].Uom);
            }
            // Returns the total rows the batch reports as changed.
            return db.cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads one saved revaluation by header TransId, one entry per line ordered by item code.
        /// Header fields such as TransId, Reference and TransDate repeat on every entry. DateAdded
        /// is the header's TransDate turned into text in the current culture's format. Returns an
        /// empty list when the id matches nothing.
        /// </summary>
        public List<RevalueItems> GetItemsById(string id)
        {
            try
            {
                List<RevalueItems> data = new List<RevalueItems>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT
	                            h.TransId,
	                            h.Reference,
	                            d.ItemCode,
	                            d.Description,
	                            d.Uom,
	                            d.CurrentCost,
	                            d.Cost,
	                            h.TransDate,
	                            d.remarks,
                                d.iduser
                            FROM arev0 h
                            INNER JOIN arev1 d ON h.reference = d.Reference
                            WHERE h.transid = @TransId ORDER BY d.ItemCode ASC; ", db.conn);
                db.cmd.Parameters.AddWithValue("@TransId", id);
                var dr = db.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        data.Add(new RevalueItems()
                        {
                            Reference = dr["reference"].ToString(),
                            TransId = dr["transid"].ToString(),
                            ItemCode = dr["itemcode"].ToString(),
                            Description = dr["description"].ToString(),
                            Uom = dr["uom"].ToString(),
                            CurrentCost = dr["currentcost"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["currentcost"]),
                            Cost = dr["cost"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["cost"]),
                            DateAdded = dr["transdate"].ToString(),
                            Remarks = dr["remarks"].ToString(),
                            IdUser = dr["iduser"].ToString()
                        });
                    }
                }
                return data;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// Lists every saved reference in ascending text order, which matches numeric order while
        /// all references keep the same ten-digit width. When there are none, Load is skipped and
        /// the returned table has no reference column at all.
        /// </summary>
        public DataTable GetReference()
        {
            try
            {
                var dt = new DataTable();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT reference FROM arev0 ORDER BY reference ASC", db.conn);
                var dr = db.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dt.Load(dr);
                }
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }

        /// <summary>
        /// Same shape and ordering as GetItemsById, but selects the revaluation by its reference
        /// text, such as one listed by GetReference.
        /// </summary>
        public List<RevalueItems> GetItemsPerReference(string reference)
        {
            try
            {
                List<RevalueItems> data = new List<RevalueItems>();
                db = new DatabaseConfiguration();
                db.Set_Connection(db.ConnectionString);
                db.Open_Connection(db.conn);
                db.Execute_Tsql(@"SELECT
	                            h.TransId,
	                            h.Reference,
	                            d.ItemCode,
	                            d.Description,
	                            d.Uom,
	                            d.CurrentCost,
	                            d.Cost,
	                            h.TransDate,
	                            d.remarks,
                                d.iduser
                            FROM arev0 h
                            INNER JOIN arev1 d ON h.reference = d.Reference
                            WHERE h.reference = @reference ORDER BY d.ItemCode ASC; ", db.conn);
                db.cmd.Parameters.AddWithValue("@reference", reference);
                var dr = db.cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        data.Add(new RevalueItems()
                        {
                            Reference = dr["reference"].ToString(),
                            TransId = dr["transid"].ToString(),
                            ItemCode = dr["itemcode"].ToString(),
                            Description = dr["description"].ToString(),
                            Uom = dr["uom"].ToString(),
                            CurrentCost = dr["currentcost"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["currentcost"]),
                            Cost = dr["cost"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["cost"]),
                            DateAdded = dr["transdate"].ToString(),
                            Remarks = dr["remarks"].ToString(),
                            IdUser = dr["iduser"].ToString()
                        });
                    }
                }
                return data;
            }
            catch
            {
                throw;
            }
            finally
            {
                db.Close_Connection(db.conn);
            }
        }
    }
}
