/*
 * Customer row mapped from TSLC001; the insert and update statements in CMD_TSLC bind these
 * properties by name.
 */
using System;

namespace AberturaComandaV2.DB
{
    public class TSLC001
    {
		/// <summary>
		/// Database-assigned key, used for updates, photo file names and comanda links.
		/// </summary>
		public int CLICOD { get; set; }
		public string CLINOM { get; set; }
		public DateTime? DTNASC { get; set; }
		public string CLITIPFJ { get; set; }
		public string CLICID { get; set; }
		public string CLICPF { get; set; }
		public string RGCEI { get; set; }
		public string FONE1 { get; set; }
		public string FONE2 { get; set; }
		public string EMAIL { get; set; }
		public DateTime? DTCAD { get; set; }
		public string FATOSEX { get; set; }
		public string CLISEXO { get; set; }
		public decimal VLSALDO { get; set; }
		public int CODBAR { get; set; }
		/// <summary>
		/// The form refuses customers whose value here is S.
		/// </summary>
		public string BLOQUEIO { get; set; }
		public string OBSBANCO { get; set; }
		public string CELULAR { get; set; }
	}
}
