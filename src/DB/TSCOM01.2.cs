namespace AberturaComandaV2.DB
{
    /// <summary>
    /// A tab row; INATIVO 1 means the tab is in use by a customer.
    /// </summary>
    public partial class TSCOM01
    {
        public int SEQCOM01 { get; set; }
    }
}
