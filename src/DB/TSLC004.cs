/*
 * Holds one user row of tslc004 as BuscarUsuario fills it.
 */
namespace AberturaComandaV2.DB
{
    public class TSLC004
    {
        public int CODIGO { get; set; }
        public string NOME { get; set; }
        public string SENHA2 { get; set; }
        public int GERENTE { get; set; }
    }
}
