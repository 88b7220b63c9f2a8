/*
 * Finds a product in tslc003 by barcode and returns its code, description and prices as a TSLC003,
 * or null when no row matches, using the shared connection from DBConnection.
 */
using MySql.Data.MySqlClient;

namespace AberturaComandaV2.DB
{
    public static class CMD_TSLC003
    {
        private static DBConnection db = DBConnection.Instance();

        public static TSLC003 BuscaProduto(string codbar)
        {
            TSLC003 result = null;
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "SELECT CODIGO,CODBAR,CONSUMO,PRECO1,DESCPRO FROM tslc003 WHERE CODBAR = ?codbar";
                // The input is left-padded with zeros to 16 characters before the compare, so
                // "789123" becomes ten zeros followed by "789123". An input of 16 or more
                // characters passes unchanged. codbar must not be null.
                command.Parameters.Add("?codbar", MySqlDbType.VarChar).Value = codbar.PadLeft(16, '0');

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result = new TSLC003
                        {
                            CODIGO = reader.GetInt32("CODIGO"),
                            DESCPRO = reader.GetString("DESCPRO"),
                            PRECO1 = reader.GetDouble("PRECO1"),
                            CONSUMO = reader.GetDouble("CONSUMO"),
                        };
                        // Only the first matching row is read.
                        break;
                    }
                }
            }
            return result;
        }
    }
}
