/*
 * Loads a user from tslc004 by CODIGO, with NOME, GERENTE and SENHA2, over the shared connection
 * from DBConnection, and returns null when the code has no row.
 */
using System;
using MySql.Data.MySqlClient;

namespace AberturaComandaV2.DB
{
    public static class CMD_TSLC004
    {
        private static DBConnection db = DBConnection.Instance();

        public static TSLC004 BuscarUsuario(int codigo)
        {
            TSLC004 result = null;

            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "SELECT CODIGO,NOME,GERENTE,SENHA2 FROM tslc004 WHERE CODIGO = @codigo";
                command.Parameters.Add("@codigo", MySqlDbType.Int32).Value = codigo;

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    // There is no break here, so if several rows shared the code, the last one
                    // read would be returned; GERENTE is read as an integer.
                    while (reader.Read())
                    {
                        result = new TSLC004
                        {
                            CODIGO = reader.GetInt32("CODIGO"),
                            NOME = reader.GetString("NOME"),
                            GERENTE = reader.GetInt32("GERENTE"),
                            SENHA2 = reader.GetString("SENHA2")
                        };
                    }
                }
            }

            return result;
        }
    }
}
