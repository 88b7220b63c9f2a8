/*
 * Holds one customer row of tslc001 in the shape CMD_TSLC reads and writes it.
 */
using System;

namespace AberturaComandaV2.DB
{
    public class TSLC001
    {
        public int CLICOD { get; set; }
        public string CLINOM { get; set; }
        /// <summary>
        /// Null when the stored date is not valid; CadastraCliente and AtualizaCliente need it set.
        /// </summary>
        public DateTime? DTNASC { get; set; }
        public string CLICPF { get; set; }
        public string CELULAR { get; set; }
        public string CLISEXO { get; set; }
        public string BLOQUEIO { get; set; }
        public string CLICID { get; set; }

    }
}
