/*
 * Keeps the device's supplier list in a SQL Server Compact file next to the program, and records
 * when that list was last replaced. Every method shares one connection and one command, both
 * created on first use, so calls must not overlap. A closed connection is reopened on the next
 * use. A new store is built with CreateDatabase, then CreateSupplierTable and CreateSystemPS,
 * before StoreSuppliers or the readers run. HandleError rethrows every failure to the caller, so
 * no method returns quietly after an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlServerCe;
using System.Reflection;

namespace PelbeRia
{
    public class LocalDB
    {
        private SqlCeConnection con = null;
        /// <summary>
        /// Every query reuses this command. GetCommand blanks its text but keeps any parameters set
        /// on it earlier; StoreSuppliers takes its transaction off it again when done.
        /// </summary>
        private SqlCeCommand cmd = null;

        public LocalDB()
        { }
        
        private static string AppDir
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        internal static string FileName
        {
            get { return Path.Combine(AppDir, "Dorriro.sdf"); }
        }

        private string ConnectionString
        {
            get { return "Data Source=" + FileName; }
        }

        internal static bool Exists
        {
            get { return File.Exists(FileName); }
        }
        
        public void CreateDatabase()
        {
            try
            {
                // The open connection is closed first so that the file is not in use when it is
                // deleted and replaced.
                Close();
                DeleteDatabase();
                SqlCeEngine ssce = new SqlCeEngine(ConnectionString);
                ssce.CreateDatabase();
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }

        public void DeleteDatabase()
        {
            try
            {
                if (Exists)
                {
                    Close();
                    File.Delete(FileName);
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }

        public void Close()
        {
            if (con != null) { con.Close(); }
        }

        public void CreateSupplierTable()
        {
            string sql = "CREATE TABLE Supplier (SupplierId int Primary Key NOT NULL ,SupplierName nvarchar(100) NOT NULL)";
            ExecuteNonQuery(sql);
        }

        public void CreateSystemPS()
        {
            string sql = "CREATE TABLE SystemPS (SupplierLoadedDTG datetime)";
            ExecuteNonQuery(sql);
            // SystemPS holds a single row, inserted here with a NULL time. The UPDATE in
            // StoreSuppliers has no WHERE clause and needs this row to exist.
            sql = "INSERT INTO SystemPS (SupplierLoadedDTG) VALUES(NULL)";
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Replaces the whole supplier table and stamps the load time, all in one transaction.
        /// Returns the number of rows inserted, for example 3 for a list of 3 suppliers. An empty
        /// list returns 0 but still clears the table and updates the time.
        /// </summary>
        public int StoreSuppliers(List<Supplier> suppliers)
        {
            SqlCeTransaction trans = null;
            int count = 0;
            
            try
            {
                OpenConnection();
                trans = con.BeginTransaction();
                SqlCeCommand trancmd = GetCommand();
                trancmd.CommandText = "DELETE FROM Supplier";
                // The delete, the inserts and the time update all run on this transaction. A
                // failure in any of them, such as a duplicate SupplierId hitting the primary key,
                // brings back the previous suppliers.
                trancmd.Transaction = trans;
                trancmd.ExecuteNonQuery();

                foreach (Supplier supplier in suppliers)
                {
                    trancmd.CommandText = "INSERT INTO Supplier (SupplierId, SupplierName) VALUES (@SupplierId, @SupplierName)";
                    trancmd.Parameters.Clear();
                    trancmd.Parameters.AddWithValue("@SupplierId", supplier.SupplierId);
                    trancmd.Parameters.AddWithValue("@SupplierName", supplier.SupplierName);
                    count += trancmd.ExecuteNonQuery();
                }
                // The command is shared, so its parameters are removed here rather than left for
                // the next caller.
                trancmd.Parameters.Clear();

                trancmd.CommandText = "UPDATE SystemPS SET SupplierLoadedDTG = getdate()";
                trancmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The exception is rethrown after the rollback, so the count below is returned
                // only on success.
                if (trans != null) { trans.Rollback(); }
                HandleError(ex);
            }
            finally
            {
                // The finished transaction must not stay on the shared command for the next query.
                if (cmd != null) { cmd.Transaction = null; }
            }

            return count;
        }

        public DataTable GetSuppliers()
        {
            DataTable dt = new DataTable("Suppliers");

            try
            {
                OpenConnection();
                SqlCeCommand selcmd = GetCommand();
                selcmd.CommandText = "SELECT SupplierId, SupplierName FROM Supplier ORDER BY SupplierName";
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(selcmd);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                dt = null;
                HandleError(ex);
            }

            return dt;
        }

        public DateTime? GetSuppliersLoadedDTG()
        {
            DateTime? dtg = null;
            try
            {
                OpenConnection();
                SqlCeCommand cmd = GetCommand();
                // MAX gives NULL while the single row still holds NULL, and also on an empty
                // table. Both cases come back as null.
                cmd.CommandText = "SELECT MAX(SupplierLoadedDTG) FROM SystemPS";
                Object loadedTime = cmd.ExecuteScalar();
                if (loadedTime != null && loadedTime != DBNull.Value)
                    dtg = (DateTime)loadedTime;
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }

            return dtg;
        }

        private int ExecuteNonQuery(string sql)
        {
            int result = 0;

            try
            {
                SqlCeCommand cmd = GetCommand();
                cmd.CommandText = sql;
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }

            return result;
        }

        private void OpenConnection()
        {
            if (con == null) { con = new SqlCeConnection(ConnectionString); }
            if (con.State == ConnectionState.Closed) { con.Open(); }
        }

        /// <summary>
        /// Always returns the same shared command on an open connection, with its text cleared.
        /// </summary>
        private SqlCeCommand GetCommand()
        {
            OpenConnection();
            if (cmd == null) { cmd = new SqlCeCommand(); cmd.Connection = con; cmd.CommandType = CommandType.Text; }
            cmd.CommandText = string.Empty;
            return cmd;
        }

        private void HandleError(Exception ex)
        {
            throw ex;
        }
    }
}
