/*
 * Reports whether a client has a TFNR001 entry with status A or P that fell due before a cutoff
 * date.
 */
using System;
using System.Collections.Generic;

namespace AberturaComandaV2.DB
{
    public class CMD_FINANCEIRO
    {
        public static bool BuscarFinanceiro(int cliente)
        {
            string sql = @"SELECT COUNT(*) FROM TFNR001 
                           WHERE CLIENT = @CLIENT AND SITUAC in('A','P') AND DTVENC < @DTVENC";

            // With obs_bloqueado 5 the cutoff is now minus five days; a null setting means a
            // cutoff of now.
            return Convert.ToInt32(Service.GetCompany().GetDbConnection().QueryScalar(sql, new
            {
                CLIENT = cliente,
                DTVENC = DateTime.Now.AddDays(-Program.config.obs_bloqueado.GetValueOrDefault())
            })) > 0;
        }
    }
}
