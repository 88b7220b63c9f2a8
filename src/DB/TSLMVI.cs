/*
 * One line of TSLMVI movement data; InserirProdutoEntrada fills it and binds its properties by
 * name into the insert.
 */
using System;

namespace AberturaComandaV2.DB
{
    public class TSLMVI
    {
		public int CODCOM { get; set; }
		/// <summary>
		/// Properties absent from the insert's column list, such as this one or OBSERVACOES, are
		/// never written by this code.
		/// </summary>
		public int ESTACAO { get; set; }
		public string ACAO { get; set; }
		public string MEIUSADO { get; set; }
		public int CODPRO { get; set; }
		public int QTD { get; set; }
		public decimal PRECO { get; set; }
		public string READICIONAR { get; set; }
		public string CODBAIXA { get; set; }
		public DateTime DTHORA { get; set; }
		public string MESA { get; set; }
		public int MOTCAN { get; set; }
		public string SITUACAO { get; set; }
		public string FATURADO { get; set; }
		public int AUTENTICACAO { get; set; }
		public int MENOR18 { get; set; }
		public int PAGAMENTO { get; set; }
		public string CODAPT { get; set; }
		/// <summary>
		/// Holds the product code, which AdicionarFornecedor uses to look up the supplier.
		/// </summary>
		public int ORIGEM { get; set; }
		public string EMBALAGEM { get; set; }
		public decimal COMISSAOV { get; set; }
		public string TIPO { get; set; }
		public string STATUS { get; set; }
		public string DESCRI { get; set; }
		public DateTime HORA { get; set; }
		public char DIGITACAO { get; set; }
		/// <summary>
		/// Stays 0 unless a supplier is found.
		/// </summary>
		public int CODFORN { get; set; }
		public string TERMINAL { get; set; }
		public string USUARIO { get; set; }
		public string OBSERVACOES { get; set; }
	}
}
