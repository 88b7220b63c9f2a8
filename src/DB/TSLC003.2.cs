/*
 * Part of a product row from tslc003; CODIGO is written to SEQ003 of tscom02 items.
 */
namespace AberturaComandaV2.DB
{
    public partial class TSLC003
    {
        public int CODIGO { get; set; }
    }
}
