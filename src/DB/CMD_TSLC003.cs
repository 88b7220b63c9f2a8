/*
 * Fetches one product whose barcode or product code equals the given text, returning the first
 * match or null.
 */
using System.Linq;

namespace AberturaComandaV2.DB
{
    public class CMD_TSLC003
    {
        public static TSLC003 BuscaProduto(string cod)
        {
            string sql = "SELECT * FROM TSLC003 WHERE BARRA = @COD OR CODPRO = @COD";
            return Service.GetCompany().GetDbConnection().Query(sql, new { COD = cod }).Into<TSLC003>().FirstOrDefault();
        }
    }
}
