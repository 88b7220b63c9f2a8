using Config;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace AberturaComandaV2.DB
{
    /// <summary>
    /// Shared by all command classes through Instance, which is not thread-aware and suits the
    /// single UI thread.
    /// </summary>
    public class DBConnection
    {
        public DBConnection()
        {
        }

        private MySqlConnection conn = null;

        private static DBConnection db = null;
        public static DBConnection Instance()
        {
            if (db == null)
            {
                db = new DBConnection();
            }
            return db;
        }

        /// <summary>
        /// Opens a new connection when there is none or it is not open; never returns false,
        /// connection errors are thrown to the caller.
        /// </summary>
        public bool IsConnect()
        {
            try
            {
                // Program.config must be loaded before the first database call or this line fails.
                // A zero date (0000-00-00) is read as DateTime.MinValue instead of failing the read.
                string connectionString = string.Format("Server={0};Port={1};Database={2};Uid={3};Pwd={4};Convert Zero Datetime=True;", Program.config.dbHost, Program.config.dbPort, Program.config.dbDatabase, Program.config.dbUser, Program.config.dbPwd);
                if (conn == null)
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                }
                else if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                }
                
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Valid only after IsConnect has opened conn; otherwise conn is null.
        /// </summary>
        public MySqlCommand CreateCommand()
        {
            return conn.CreateCommand();
        }

        /// <summary>
        /// Each public property of param is sent as the parameter @NAME; null is sent as DBNull.
        /// </summary>
        private MySqlCommand CreateCommand(string sql, object param)
        {
            IsConnect();
            MySqlCommand command = CreateCommand();
            command.CommandText = sql;
            foreach (var prop in param.GetType().GetProperties())
            {
                command.Parameters.AddWithValue("@" + prop.Name, prop.GetValue(param) ?? DBNull.Value);
            }
            return command;
        }

        public DataTable Query(string sql, object param)
        {
            DataTable table = new DataTable();
            new MySqlDataAdapter(CreateCommand(sql, param)).Fill(table);
            return table;
        }

        /// <summary>
        /// Null when no row comes back; otherwise the first column as the server sends it.
        /// </summary>
        public object QueryScalar(string sql, object param)
        {
            return CreateCommand(sql, param).ExecuteScalar();
        }

        public void Execute(string sql, object param)
        {
            CreateCommand(sql, param).ExecuteNonQuery();
        }

    }
}
