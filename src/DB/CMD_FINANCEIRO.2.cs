/*
 * Checks whether a customer has any open receivable in tsm003 over the shared connection from
 * DBConnection, and returns false when no such row exists.
 */
using System;
using MySql.Data.MySqlClient;

namespace AberturaComandaV2.DB
{
    public static class CMD_FINANCEIRO
    {
        private static DBConnection db = DBConnection.Instance();

        public static bool BuscarFinanceiro(int reccli)
        {
            bool em_aberto = false;
            if (db.IsConnect())
            {
                MySqlCommand command = db.CreateCommand();
                command.CommandText = "SELECT RECSEQ FROM tsm003 WHERE RECCLI = @reccli AND RECBAIXA <> 'S' AND RECEST = 0";
                command.Parameters.Add("@reccli", MySqlDbType.Int32).Value = reccli;

                // ExecuteScalar gives null when no row matches; rows whose RECBAIXA is NULL also
                // drop out, because NULL <> 'S' is not true in SQL.
                if (command.ExecuteScalar() != null)
                {
                    em_aberto = true;
                }

            }

            return em_aberto;
        }
    }
}
