/*
 * Carries one TSCOM01 comanda row as filled by Extensions.Into, one property per column of the
 * same name.
 */
using System;

namespace AberturaComandaV2.DB
{
    public partial class TSCOM01
    {
		public bool fromLancheri { get; set; }
		/// <summary>
		/// Stored as text; InserirProdutoEntrada parses it to an int for TSLMVI.CODCOM.
		/// </summary>
		public string NUMCOM { get; set; }
		/// <summary>
		/// Written into TSLMVI.MESA as a string when the entry product is added.
		/// </summary>
		public int COMCOD { get; set; }
		/// <summary>
		/// A value of 1 marks a comanda already assigned to a client, and the form rejects such
		/// comandas.
		/// </summary>
		public int INATIVO { get; set; }
		public int CLIENT { get; set; }
		public int PRECO { get; set; }
		public int GRUPO { get; set; }
		public int TIPCOM { get; set; }
		public string COMENT1 { get; set; }
		public string COMENT2 { get; set; }
		public string COMENT3 { get; set; }
		public string NUMCAR { get; set; }
		public string FPESSOA { get; set; }
		public DateTime DTABER { get; set; }
		public DateTime HRABER { get; set; }
		public DateTime DTFECH { get; set; }
		public DateTime HRFECH { get; set; }
		public DateTime DTLONG1 { get; set; }
		public DateTime DTLONG2 { get; set; }
		public string COMRD { get; set; }
		public int QTDPES { get; set; }
		public DateTime DTLONG3 { get; set; }
		public int BIP { get; set; }
		public int BANHO { get; set; }
		public int BONFIM { get; set; }
		public int BARBER { get; set; }
		public int LOJA { get; set; }
		public string AUTENT { get; set; }
		public int CODCOM { get; set; }
	}
}
