using Config;
using MySql.Data.MySqlClient;
using System;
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
                string connectionString = string.Format("Server={0};Port={1};Database={2};Uid={3};Pwd={4};", Program.config.dbHost, Program.config.dbPort, Program.config.dbDatabase, Program.config.dbUser, Program.config.dbPwd);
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

    }
}
