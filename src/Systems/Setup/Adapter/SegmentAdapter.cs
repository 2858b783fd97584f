using GARVEREL.Database;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL.Systems.Setup.Adapter
{
    /// <summary>Saves segments (table sssg0).</summary>
    class SegmentAdapter
    {
        DatabaseConfiguration dbconfig;

        /// <summary>Adds the segment; false when its code is already there.</summary>
        public bool registerNewSegment(Segment segment)
        {
            dbconfig = new DatabaseConfiguration();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Begin_transaction(dbconfig.conn);
                dbconfig.Execute_Tsql("INSERT INTO sssg0 (segmentCode, description, idUser) SELECT @segmentCode, @description, @idUser FROM DUAL WHERE NOT EXISTS (SELECT segmentCode FROM sssg0 WHERE segmentCode = @segmentCode)", dbconfig.conn);
                dbconfig.cmd.Parameters.AddWithValue("@segmentCode", segment.segmentCode);
                dbconfig.cmd.Parameters.AddWithValue("@description", segment.description);
                dbconfig.cmd.Parameters.AddWithValue("@idUser", frmLogin.idUser);
                int rows = dbconfig.cmd.ExecuteNonQuery();
                dbconfig.trans.Commit();
                return rows > 0;
            }
            catch
            {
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
