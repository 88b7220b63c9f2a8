/*
 * Reads and writes tabs (tscom01) and their items (tscom02) over the single connection that
 * DBConnection keeps for the whole program. Each method first calls IsConnect, which opens or
 * reopens that connection, and then builds a parameterized command on it. Readers are disposed by
 * using blocks before a method returns, which matters because a MySQL connection serves only one
 * open reader at a time. BuscaComanda supplies the TSCOM01 that InativaComanda and
 * InserirProdutoEntrada take.
 */
using System;
using MySql.Data.MySqlClient;

namespace AberturaComandaV2.DB
{
    public static class CMD_TSCOM
    {
        private static DBConnection db = DBConnection.Instance();

        /// <summary>
        /// Returns the tab with the given number, or null when no row matches; INATIVO is copied as
        /// stored.
        /// </summary>
        public static TSCOM01 BuscaComanda(int comanda)
        {
            TSCOM01 result = null;
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "SELECT SEQCOM01, INATIVO FROM tscom01 WHERE SEQCOM01 = ?seqcom01";
                command.Parameters.Add("?seqcom01", MySqlDbType.Int32).Value = comanda;             

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result = new TSCOM01
                        {
                            SEQCOM01 = reader.GetInt32("SEQCOM01"),
                            INATIVO = reader.GetInt32("INATIVO"),
                        };
                        // SEQCOM01 is the lookup key, so only the first row is read.
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True as soon as one tab linked to the customer code through SEQ001 has INATIVO 0, and
        /// false when none does.
        /// </summary>
        public static bool ClienteEmAberto(int codigo)
        {
            bool result = false;
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "SELECT * FROM tscom01 WHERE SEQ001 = ?seq001 AND INATIVO = 0";
                command.Parameters.Add("?seq001", MySqlDbType.Int32).Value = codigo;

                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result = true;                        
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sets INATIVO to 0 and writes the customer's CLICOD into SEQ001 of the tab, so
        /// ClienteEmAberto for that customer then returns true. Both arguments must be non-null,
        /// because their fields are read before the command runs.
        /// </summary>
        public static void InativaComanda(TSCOM01 comanda, TSLC001 cliente)
        {
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "UPDATE tscom01 SET INATIVO = 0, SEQ001 = ?cliente WHERE SEQCOM01 = ?comanda";
                command.Parameters.Add("?cliente", MySqlDbType.Int32).Value = cliente.CLICOD;
                command.Parameters.Add("?comanda", MySqlDbType.Int32).Value = comanda.SEQCOM01;

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds one unit of the product to the tab at the product's PRECO1, and marks the row with
        /// IP "ENTRADA".
        /// </summary>
        public static void InserirProdutoEntrada(TSLC003 produto, TSCOM01 comanda)
        {
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "INSERT INTO tscom02 (SEQCOM01,DATA,SEQ003,QUANT,IP,HORA,VALOR) VALUES (?seqcom01,?data,?seq003,?quant,?ip,?hora,?valor)";
                command.Parameters.Add("?seqcom01", MySqlDbType.Int32).Value = comanda.SEQCOM01;
                // The value is sent as a Date, so the time part is dropped; the time goes into
                // HORA as text, for example 14:05:09 becomes "14:05:09".
                command.Parameters.Add("?data", MySqlDbType.Date).Value = DateTime.Now;
                command.Parameters.Add("?seq003", MySqlDbType.Int32).Value = produto.CODIGO; //CODIGO E SEQ003
                command.Parameters.Add("?quant", MySqlDbType.Decimal).Value = 1;
                command.Parameters.Add("?ip", MySqlDbType.VarChar).Value = "ENTRADA";
                command.Parameters.Add("?hora", MySqlDbType.VarChar).Value = DateTime.Now.ToString("HH:mm:ss");
                command.Parameters.Add("?valor", MySqlDbType.Decimal).Value = produto.PRECO1;

                command.ExecuteNonQuery();
            }
        }
    }
}
