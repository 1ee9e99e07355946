// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe): only the members
// the programs call, handing on to SQLite through Mono.Data.Sqlite. The database file named by
// "Data Source=<path>" is a SQLite file; SQL Server's getdate() is registered as a SQLite function,
// and datetime values come back as DateTime. Every provider failure is raised as SqlCeException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message)
            : base(message)
        {
        }

        public SqlCeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        internal static SqlCeException From(Exception ex)
        {
            return ex as SqlCeException ?? new SqlCeException(ex.Message, ex);
        }
    }

    public class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            string fileName = SqlCeConnection.GetDataSource(connectionString);
            if (File.Exists(fileName))
            {
                throw new SqlCeException("The database file already exists. [ Data Source = " + fileName + " ]");
            }
            try
            {
                SqliteConnection.CreateFile(fileName);
            }
            catch (Exception ex)
            {
                throw SqlCeException.From(ex);
            }
        }
    }

    public class SqlCeConnection
    {
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private readonly string fileName;
        private SqliteConnection connection;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(GetDateFunction));
        }

        public SqlCeConnection(string connectionString)
        {
            fileName = GetDataSource(connectionString);
        }

        public ConnectionState State
        {
            get { return connection == null ? ConnectionState.Closed : connection.State; }
        }

        internal SqliteConnection Inner
        {
            get { return connection; }
        }

        public void Open()
        {
            if (!File.Exists(fileName))
            {
                throw new SqlCeException("The database file cannot be found. [ Data Source = " + fileName + " ]");
            }
            try
            {
                if (connection == null)
                {
                    connection = new SqliteConnection("Data Source=" + fileName + ";Version=3;FailIfMissing=True");
                }
                connection.Open();
            }
            catch (Exception ex)
            {
                throw SqlCeException.From(ex);
            }
        }

        public void Close()
        {
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
        }

        public SqlCeTransaction BeginTransaction()
        {
            if (State != ConnectionState.Open)
            {
                throw new InvalidOperationException("BeginTransaction requires an open connection.");
            }
            try
            {
                return new SqlCeTransaction(connection.BeginTransaction());
            }
            catch (Exception ex)
            {
                throw SqlCeException.From(ex);
            }
        }

        internal static string GetDataSource(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object dataSource;
            if (!builder.TryGetValue("Data Source", out dataSource) || string.IsNullOrEmpty(dataSource as string))
            {
                throw new ArgumentException("The connection string has no Data Source.");
            }
            return (string)dataSource;
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // SQL Server Compact's getdate() gives a datetime value, whereas here it gives the
                // local time as text in DateTimeFormat.
                return DateTime.Now.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
        }
    }

    public class SqlCeTransaction
    {
        private readonly SqliteTransaction transaction;
        private bool completed;

        internal SqlCeTransaction(SqliteTransaction transaction)
        {
            this.transaction = transaction;
        }

        /// <summary>
        /// The SQLite transaction while it is still open; null once committed or rolled back.
        /// </summary>
        internal SqliteTransaction Inner
        {
            get { return completed ? null : transaction; }
        }

        public void Commit()
        {
            try
            {
                transaction.Commit();
                completed = true;
            }
            catch (Exception ex)
            {
                throw SqlCeException.From(ex);
            }
        }

        public void Rollback()
        {
            try
            {
                transaction.Rollback();
                completed = true;
            }
            catch (Exception ex)
            {
                throw SqlCeException.From(ex);
            }
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// Returns nothing in this stub, whereas SQL Server Compact's AddWithValue returns the
        /// SqlCeParameter it adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            parameters.Add(new KeyValuePair<string, object>(parameterName, value ?? DBNull.Value));
        }

        public void Clear()
        {
            parameters.Clear();
        }

        internal void CopyTo(SqliteCommand command)
        {
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            }
        }
    }

    public class SqlCeCommand
    {
        private static readonly string[] dateTimeFormats =
        {
            SqlCeConnection.DateTimeFormat, "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF"
        };

        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
            CommandText = string.Empty;
            CommandType = CommandType.Text;
        }

        public string CommandText { get; set; }

        public SqlCeConnection Connection { get; set; }

        public CommandType CommandType { get; set; }

        public SqlCeTransaction Transaction { get; set; }

        public SqlCeParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateCommand())
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw SqlCeException.From(ex);
                }
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row. A column that is not
        /// taken straight from a table (MAX(...) and the like) has no declared type in SQLite, so
        /// text in the stored datetime form is turned back into a DateTime.
        /// </summary>
        public object ExecuteScalar()
        {
            using (SqliteCommand command = CreateCommand())
            {
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read() || reader.FieldCount == 0)
                        {
                            return null;
                        }
                        object value = reader.GetValue(0);
                        string text = value as string;
                        DateTime dateTime;
                        if (text != null && string.IsNullOrEmpty(reader.GetDataTypeName(0))
                            && DateTime.TryParseExact(text, dateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                        {
                            return dateTime;
                        }
                        return value;
                    }
                }
                catch (Exception ex)
                {
                    throw SqlCeException.From(ex);
                }
            }
        }

        /// <summary>
        /// A SQLite command for one run, on the connection and, while it is still open, the
        /// transaction given to this command.
        /// </summary>
        internal SqliteCommand CreateCommand()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            // Only Text runs in this stub, whereas SQL Server Compact also runs
            // CommandType.TableDirect.
            if (CommandType != CommandType.Text)
            {
                throw new NotSupportedException("Only CommandType.Text is supported.");
            }
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Inner);
            if (Transaction != null && Transaction.Inner != null)
            {
                command.Transaction = Transaction.Inner;
            }
            parameters.CopyTo(command);
            return command;
        }
    }

    public class SqlCeDataAdapter
    {
        private readonly SqlCeCommand selectCommand;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.CreateCommand())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                try
                {
                    return adapter.Fill(dataTable);
                }
                catch (Exception ex)
                {
                    throw SqlCeException.From(ex);
                }
            }
        }
    }
}
