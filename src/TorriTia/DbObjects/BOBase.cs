using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace TorriTia.DbObjects
{
    /// <summary>
    /// Base of the data classes: runs their stored procedures against the database named by the
    /// connection string 'TorriTia'.
    /// </summary>
    /// <remarks>
    /// A null transaction means the call opens and closes its own connection. Every method returns
    /// false instead of throwing when the procedure fails.
    /// </remarks>
    public class BOBase
    {
        #region Connection

        /// <summary>
        /// The connection string 'TorriTia' of the config file, read on every call so that the one
        /// the setup wizard saves is used at once. The file is opened anew because Mono's
        /// RefreshSection does nothing: ConfigurationManager.ConnectionStrings keeps what it read first.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                Configuration conf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                return conf.ConnectionStrings.ConnectionStrings["TorriTia"].ConnectionString;
            }
        }

        #endregion Connection

        #region Private helpers

        /// <summary>
        /// Builds the stored procedure command on the transaction's connection, or on a new one
        /// when there is no transaction. Null parameter values go as DBNull.
        /// </summary>
        private SqlCommand getCommand(string spName, SqlParameter[] spParams, SqlTransaction sqlTrans)
        {
            SqlCommand cmd = sqlTrans == null
                ? new SqlCommand(spName, new SqlConnection(ConnectionString))
                : new SqlCommand(spName, sqlTrans.Connection, sqlTrans);
            cmd.CommandType = CommandType.StoredProcedure;
            if (spParams != null)
            {
                foreach (SqlParameter prm in spParams)
                {
                    if (prm.Value == null)
                        prm.Value = DBNull.Value;
                    cmd.Parameters.Add(prm);
                }
            }
            if (cmd.Connection.State != ConnectionState.Open)
                cmd.Connection.Open();
            return cmd;
        }

        /// <summary>
        /// Closes the command's own connection; a transaction's connection stays open.
        /// </summary>
        private void release(SqlCommand cmd, SqlTransaction sqlTrans)
        {
            if (cmd == null)
                return;
            cmd.Parameters.Clear();
            if (sqlTrans == null)
                cmd.Connection.Close();
        }

        private bool execute(string spName, SqlParameter[] spParams, SqlTransaction sqlTrans)
        {
            SqlCommand cmd = null;
            try
            {
                cmd = getCommand(spName, spParams, sqlTrans);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                release(cmd, sqlTrans);
            }
        }

        #endregion Private helpers

        #region Load

        public bool load(string spName, SqlParameter[] spParams, ref DataSet ds)
        {
            return load(null, spName, spParams, ref ds);
        }

        /// <summary>
        /// Fills a new DataSet with the procedure's result sets, the first as Tables[0].
        /// </summary>
        public bool load(SqlTransaction sqlTrans, string spName, SqlParameter[] spParams, ref DataSet ds)
        {
            SqlCommand cmd = null;
            try
            {
                cmd = getCommand(spName, spParams, sqlTrans);
                ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                release(cmd, sqlTrans);
            }
        }

        #endregion Load

        #region Insert

        public bool insert(string spName, SqlParameter[] spParams, out int intReturnValue)
        {
            return insert(spName, spParams, null, out intReturnValue);
        }

        /// <summary>
        /// The procedure selects the new row's identity in its first result set; that value comes
        /// back in intReturnValue, 0 when it fails.
        /// </summary>
        public bool insert(string spName, SqlParameter[] spParams, SqlTransaction sqlTrans, out int intReturnValue)
        {
            intReturnValue = 0;
            SqlCommand cmd = null;
            try
            {
                cmd = getCommand(spName, spParams, sqlTrans);
                object identity = cmd.ExecuteScalar();
                if (identity != null && identity != DBNull.Value)
                    intReturnValue = Convert.ToInt32(identity);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                release(cmd, sqlTrans);
            }
        }

        #endregion Insert

        #region Update and Delete

        public bool Update(string spName, SqlParameter[] spParams)
        {
            return execute(spName, spParams, null);
        }

        public bool Update(string spName, SqlParameter[] spParams, SqlTransaction sqlTrans)
        {
            return execute(spName, spParams, sqlTrans);
        }

        public bool Delete(string spName, SqlParameter[] spParams)
        {
            return execute(spName, spParams, null);
        }

        public bool Delete(string spName, SqlParameter[] spParams, SqlTransaction sqlTrans)
        {
            return execute(spName, spParams, sqlTrans);
        }

        #endregion Update and Delete
    }
}
