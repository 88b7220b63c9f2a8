namespace AberturaComandaV2.DB
{
    /// <summary>
    /// Product row; PRECO1 is the price charged at entry.
    /// </summary>
    public class TSLC003
    {
        public int CODIGO { get; set; }
        public string DESCPRO { get; set; }
        public double PRECO1 { get; set; }
        public double CONSUMO { get; set; }
    }
}
