namespace AberturaComandaV2.DB
{
    /// <summary>
    /// A tab row; INATIVO 0 means the tab is in use by a customer.
    /// </summary>
    public class TSCOM01
    {
        public int SEQCOM01 { get; set; }
        public int INATIVO { get; set; }
    }
}
