/*
 * Product row mapped from TSLC003 by Extensions.Into. The form reads DESCPRO, PRECO1, CONSUMO and
 * CODPRO; the other properties are only filled in from the query.
 */
using System;

namespace AberturaComandaV2.DB
{
    public partial class TSLC003
    {
		/// <summary>
		/// Compared, like BARRA, against the text typed in the product box; copied into TSLMVI as
		/// both CODPRO and ORIGEM.
		/// </summary>
		public int CODPRO { get; set; }
		/// <summary>
		/// Shown in the form and stored as the line's DESCRI.
		/// </summary>
		public string DESCPRO { get; set; }
		public string TIPO { get; set; }
		public string CLASSIF { get; set; }
		/// <summary>
		/// Only displayed, formatted with two decimals.
		/// </summary>
		public decimal CONSUMO { get; set; }
		/// <summary>
		/// The price charged on the entry line; the other price columns are not used here.
		/// </summary>
		public decimal PRECO1 { get; set; }
		public decimal PRECO2 { get; set; }
		public decimal PRECO3 { get; set; }
		public decimal PRECO4 { get; set; }
		public string COMISSAO { get; set; }
		public decimal? COMISSAOV { get; set; }
		public string COMISSAOT { get; set; }
		public string GRPPRO { get; set; }
		/// <summary>
		/// Because this is an int, a NULL barcode becomes 0 through Into's DBNull handling.
		/// </summary>
		public int BARRA { get; set; }
		public string DEPTO { get; set; }
		public string OBSERVA { get; set; }
		public string COMBO { get; set; }
		/// <summary>
		/// Nullable properties such as this one get null for NULL columns, while non-nullable ones
		/// fall back to their type default.
		/// </summary>
		public DateTime? DTCADASTRO { get; set; }
		public DateTime? DTALTERACAO { get; set; }
		public string REFERENCIA { get; set; }
		public string CODPRODUTOF { get; set; }
		public string UNIDADE { get; set; }
		public decimal? PESOUNITARIO { get; set; }
		public decimal? IPI { get; set; }
		public decimal? IPIBASE { get; set; }
		public decimal? ICMS { get; set; }
		public decimal? ICMSBASE { get; set; }
		public decimal? SUBST { get; set; }
		public decimal? SUBSTBASE { get; set; }
		public decimal? SUBSTIPI { get; set; }
		public decimal? SUBSTIPIBASE { get; set; }
		public decimal? FRETE { get; set; }
		public decimal? FRETEBASE { get; set; }
		public decimal? OUTRASDESPESAS { get; set; }
		public decimal? OUTRASDESPESASBASE { get; set; }
		public string SITUACAOTRIB { get; set; }
		public decimal? REDICMS { get; set; }
		public string CFOP { get; set; }
		public string SITUACAOTRIBP { get; set; }
		public decimal? REDICMSP { get; set; }
		public string CFOPP { get; set; }
		public string CODNCMSH { get; set; }
		public int CLAFIS { get; set; }
		public string IMPORTADO { get; set; }
		public string VARIEDADE { get; set; }
		public string SUBGRUPO { get; set; }
		public string PRODESP { get; set; }
		public string SABORES { get; set; }
		public string OBS { get; set; }
		public string CSOSN { get; set; }
		public string FICHATECNICA { get; set; }
		public decimal? TAMANHO { get; set; }
		public decimal? COMPRIMENTO { get; set; }
		public decimal? ALTURA { get; set; }
		public decimal? LARGURA { get; set; }
		public decimal? LUCROMIN { get; set; }
		public decimal? LUCROMAX { get; set; }
	}
}
