/*
 * These tests call the series, reference, transaction-number and branch-connection helpers
 * directly with their own connections and transactions. Each test then reads the result back.
 * Before every test the constructor clears the 'ZT' and 'ZB' series rows in both databases and
 * reseeds 'ZT' at 41. That fixed start lets the tests expect 42, 41 and 7.
 */
using GARVEREL.Database;
using GARVEREL.Global;
using Garverel.Global;
using Xunit;

namespace GARVEREL.Tests
{
    public class DatabaseLayerTests
    {
        public DatabaseLayerTests()
        {
            foreach (var db in new[] { Db.Main, Db.Branch })
            {
                Db.Exec(db, "DELETE FROM sst00 WHERE transType IN ('ZT','ZB')");
                Db.Exec(db, "INSERT INTO sst00 (transType, description, module, series, operand) VALUES ('ZT', 'Test Transfer', 'Inventory', 41, '-1')");
            }
        }

        [Fact]
        public void UpdateSeriesInsideATransactionIsCommittedAndReadBack()
        {
            var db = new DatabaseConfiguration();
            db.Set_Connection(db.ConnectionString);
            db.Begin_transaction(db.conn);
            new Series().updateSeries(db.conn, "ZT", 42, "Inventory");
            // The commit comes before the connection is closed, and the read-back expects the
            // committed 42.
            db.trans.Commit();
            db.Close_Connection(db.conn);

            Assert.Equal(42, Db.Scalar("SELECT series FROM sst00 WHERE transType='ZT'"));
        }

        [Fact]
        public void RollbackUndoesTheUpdate()
        {
            var db = new DatabaseConfiguration();
            db.Set_Connection(db.ConnectionString);
            db.Begin_transaction(db.conn);
            new Series().updateSeries(db.conn, "ZT", 99, "Inventory");
            // After the rollback, the series still holds the 41 seeded by the constructor.
            db.Rollback_transaction(db.conn);
            db.Close_Connection(db.conn);

            Assert.Equal(41, Db.Scalar("SELECT series FROM sst00 WHERE transType='ZT'"));
        }

        [Fact]
        public void LastSeriesGivesTheNextReferenceAndOperand()
        {
            var db = new DatabaseConfiguration();
            db.Set_Connection(db.ConnectionString);
            db.Open_Connection(db.conn);
            string transCode, op;
            int series;
            // The row is found by its description, "Test Transfer". Its stored series 41 gives the
            // next number, 42, which is padded to 6 digits after the transaction code: "ZT" +
            // "000042". The operand "-1" comes from the same seeded row.
            string reference = new Reference().getLastSeries("Test Transfer", out transCode, out series, db.conn, "Inventory", out op, 6);
            db.Close_Connection(db.conn);

            Assert.Equal("ZT000042", reference);
            Assert.Equal(42, series);
            Assert.Equal("-1", op);
        }

        [Fact]
        public void NextTransactionNumberFollowsTheHighest()
        {
            Db.Exec("DELETE FROM ssgs0 WHERE configName LIKE 'ZTEST%'");
            // The inserted row ensures ssgs0 is not empty, so the MAX read below has a row to
            // read.
            Db.Exec("INSERT INTO ssgs0 (configName, configValue) VALUES ('ZTEST1','a')");
            int highest = System.Convert.ToInt32(Db.Scalar("SELECT MAX(num) FROM ssgs0"));
            var db = new DatabaseConfiguration();
            db.Set_Connection(db.ConnectionString);
            db.Open_Connection(db.conn);
            int next = new TransactionNumber().selectTransNum(db.conn, "ssgs0", "num");
            db.Close_Connection(db.conn);

            Assert.Equal(highest + 1, next);
        }

        [Fact]
        public void HamachiReachesTheOtherBranchDatabaseOnly()
        {
            // Building the connection string from loopback and the "_branch" database name sends
            // the remote-branch update to the second database. The two assertions show that only
            // that database gets 7 while the main one keeps 41.
            new GlobalFunctions().HamachiInitializeConnectionString("127.0.0.1", DatabaseConfiguration.User, DatabaseConfiguration.Password, DatabaseConfiguration.DatabaseName + "_branch");
            var hc = new HamachiConfiguration();
            hc.Set_Connection(hc.ConnectionString);
            hc.Begin_transaction(hc.conn, System.Data.IsolationLevel.Serializable);
            new Series().updateInterBranchSeries(hc.conn, "ZT", 7, "Inventory");
            hc.trans.Commit();
            hc.Close_Connection(hc.conn);

            Assert.Equal(7, Db.Scalar(Db.Branch, "SELECT series FROM sst00 WHERE transType='ZT'"));
            Assert.Equal(41, Db.Scalar("SELECT series FROM sst00 WHERE transType='ZT'"));
        }
    }
}
