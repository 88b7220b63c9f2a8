/*
 * Looks up, inserts and updates customers in tslc001 over the shared connection from DBConnection.
 * BuscaCliente finds a customer by CPF and fills a TSLC001. CadastraCliente inserts a row from a
 * filled TSLC001, and AtualizaCliente rewrites a row chosen by CLICOD, so an update needs the
 * CLICOD that a lookup returned. Each method opens or reopens the connection through IsConnect
 * before it builds its command.
 */
using System;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace AberturaComandaV2.DB
{
    public static class CMD_TSLC
    {
        private static DBConnection db = DBConnection.Instance();

        /// <summary>
        /// Returns null when no row has the CPF.
        /// </summary>
        public static TSLC001 BuscaCliente(string cpf)
        {
            TSLC001 result = null;
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "SELECT CLICOD,CLINOM,DTNASC,CELULAR,CLISEXO,BLOQUEIO,CLICID,CLICPF FROM tslc001 WHERE CLICPF = ?clicpf";
                // Surrounding spaces are trimmed, so " 123 " matches a stored "123"; cpf must not
                // be null.
                command.Parameters.Add("?clicpf", MySqlDbType.VarChar).Value = cpf.Trim();

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    // The loop has no break, so when several rows share the CPF, the last one read
                    // is returned.
                    while (reader.Read())
                    {
                        // DTNASC becomes null when the stored value is not a valid date, as
                        // IsValidDateTime reports; all other columns except CLICOD are read as
                        // text.
                        result = new TSLC001
                        {
                            CLICOD = reader.GetInt32("CLICOD"),
                            CLINOM = reader.GetString("CLINOM"),
                            DTNASC = reader.GetMySqlDateTime("DTNASC").IsValidDateTime ? reader.GetDateTime("DTNASC") : (DateTime?)null,
                            CLISEXO = reader.GetString("CLISEXO"),
                            CLICPF = reader.GetString("CLICPF"), 
                            BLOQUEIO = reader.GetString("BLOQUEIO"),
                            CELULAR = reader.GetString("CELULAR"),
                            CLICID = reader.GetString("CLICID")
                        };
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// DTNASC must be set, because casting a null DateTime? throws InvalidOperationException
        /// before the insert runs. CLICOD and BLOQUEIO are not sent.
        /// </summary>
        public static void CadastraCliente(TSLC001 cliente)
        {
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "INSERT INTO tslc001 (CLINOM,DTNASC,CELULAR,CLISEXO,CLICID,CLICPF) VALUES (?clinom,?dtnasc,?celular,?clisexo,?clicid,?clicpf)";
                command.Parameters.Add("?clinom", MySqlDbType.VarChar).Value = cliente.CLINOM;
                command.Parameters.Add("?dtnasc", MySqlDbType.Date).Value = (DateTime)cliente.DTNASC;
                command.Parameters.Add("?celular", MySqlDbType.VarChar).Value = cliente.CELULAR;
                command.Parameters.Add("?clisexo", MySqlDbType.VarChar).Value = cliente.CLISEXO;
                command.Parameters.Add("?clicid", MySqlDbType.VarChar).Value = cliente.CLICID;
                command.Parameters.Add("?clicpf", MySqlDbType.VarChar).Value = cliente.CLICPF;

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The row is chosen by CLICOD. CLICPF and BLOQUEIO stay unchanged, and DTNASC must be set
        /// for the same reason as in CadastraCliente.
        /// </summary>
        public static void AtualizaCliente(TSLC001 cliente)
        {
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "UPDATE tslc001 SET CLINOM = ?clinom, DTNASC = ?dtnasc, CELULAR = ?celular, CLISEXO = ?clisexo, CLICID = ?clicid WHERE CLICOD = ?clicod";
                command.Parameters.Add("?clinom", MySqlDbType.VarChar).Value = cliente.CLINOM;
                command.Parameters.Add("?dtnasc", MySqlDbType.Date).Value = (DateTime)cliente.DTNASC;
                command.Parameters.Add("?celular", MySqlDbType.VarChar).Value = cliente.CELULAR;
                command.Parameters.Add("?clisexo", MySqlDbType.VarChar).Value = cliente.CLISEXO;
                command.Parameters.Add("?clicid", MySqlDbType.VarChar).Value = cliente.CLICID;
                command.Parameters.Add("?clicod", MySqlDbType.Int32).Value = cliente.CLICOD;

                command.ExecuteNonQuery();
            }
        }
    }
}
