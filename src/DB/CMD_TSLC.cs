/*
 * Reads, inserts and updates TSLC001 customer rows, looking them up by CPF and updating them by
 * CLICOD.
 */
using System.Linq;

namespace AberturaComandaV2.DB
{
    public class CMD_TSLC
    {
        public static TSLC001 BuscaCliente(string cpf)
        {
            string sql = "SELECT * FROM TSLC001 WHERE CLICPF = @CLICPF";
            // Exact string match on CLICPF; the form passes the 11 digits without mask
            // punctuation. Returns null when no row matches.
            return Service.GetCompany().GetDbConnection().Query(sql, new { CLICPF = cpf }).Into<TSLC001>().FirstOrDefault();
        }

        public static void CadastraCliente(TSLC001 tSLC001)
        {
            // CLICOD is not in the column list, so the database assigns it; callers re-read the
            // row by CPF to learn it.
            string sql = "INSERT INTO TSLC001 (CLINOM, CLICPF, DTNASC, CLITIPFJ, CLICID, FONE1, CODBAR, CELULAR, FONE2, EMAIL, DTCAD, FATOSEX, CLISEXO, VLSALDO, BLOQUEIO, OBSBANCO, RGCEI) " +
                    "VALUES(@CLINOM, @CLICPF, @DTNASC, @CLITIPFJ, @CLICID, @FONE1, @CODBAR, @CELULAR, @FONE2, @EMAIL, @DTCAD, @FATOSEX, @CLISEXO, @VLSALDO, @BLOQUEIO, @OBSBANCO, @RGCEI)";
            Service.GetCompany().GetDbConnection().Execute(sql, tSLC001);
        }

        public static void AtualizaCliente(TSLC001 tSLC001)
        {
            // Overwrites every listed column from the object, so it must carry the current values
            // of the fields the form does not edit.
            string sql = "UPDATE TSLC001 SET CLINOM = @CLINOM, CLICPF = @CLICPF, DTNASC = @DTNASC, CLITIPFJ = @CLITIPFJ, CLICID = @CLICID, FONE1 = @FONE1, CODBAR = @CODBAR, CELULAR = @CELULAR, FONE2 = @FONE2, EMAIL = @EMAIL, DTCAD = @DTCAD, FATOSEX = @FATOSEX, CLISEXO = @CLISEXO, VLSALDO = @VLSALDO, BLOQUEIO = @BLOQUEIO, OBSBANCO = @OBSBANCO, RGCEI = @RGCEI WHERE CLICOD = @CLICOD";
            Service.GetCompany().GetDbConnection().Execute(sql, tSLC001);
        }
    }
}
