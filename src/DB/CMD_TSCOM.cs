/*
 * Holds the comanda queries used when opening a comanda. They check whether a client already holds
 * one, load a comanda by number and assign it to a client by setting INATIVO to 1. They also
 * insert the entry product as a TSLMVI line, whose supplier code is looked up first.
 */
using System;
using System.Linq;

namespace AberturaComandaV2.DB
{
    public class CMD_TSCOM
    {
		/// <summary>
		/// INATIVO = 1 is the flag InativaComanda sets, so any such row for the client counts as an
		/// open comanda.
		/// </summary>
		public static bool ClienteEmAberto(int cliente)
		{
			var sql = "SELECT COUNT(*) FROM TSCOM01 WHERE CLIENT = @CLIENT AND INATIVO = 1";
			return Convert.ToInt32(Service.GetCompany().GetDbConnection().QueryScalar(sql, new { CLIENT = cliente })) > 0;
		}
		public static TSCOM01 BuscaComanda(int numCom)
        {
            var sql = "SELECT * FROM TSCOM01 WHERE NUMCOM = @NUMCOM";
            // Returns the first row with that number, or null when none exists.
            return Service.GetCompany().GetDbConnection().Query(sql, new { NUMCOM = numCom }).Into<TSCOM01>().FirstOrDefault();
        }

        public static void InativaComanda(TSCOM01 tSCOM, TSLC001 cliente)
        {
            // NUMCAR receives the client's CPF as stored in TSLC001.
            var sql = "UPDATE TSCOM01 SET INATIVO = 1, CLIENT = @CLIENT, NUMCAR = @NUMCAR, FPESSOA = '1' WHERE NUMCOM = @NUMCOM";
            Service.GetCompany().GetDbConnection().Execute(sql, new { CLIENT = cliente.CLICOD, NUMCAR = cliente.CLICPF, NUMCOM = tSCOM.NUMCOM });
        }

        public static void InserirProdutoEntrada(TSLC003 produto, TSCOM01 comanda)
        {
			// The line is one unit at PRECO1. CODCOM is parsed from the string NUMCOM and throws
			// FormatException if that is not numeric; HORA, TERMINAL and USUARIO keep their
			// defaults.
			var entrada = new TSLMVI()
			{
				CODCOM = int.Parse(comanda.NUMCOM),
				ACAO = "PROD",
				CODPRO = produto.CODPRO,
				QTD = 1,
				PRECO = produto.PRECO1,
				READICIONAR = "0",
				DTHORA = DateTime.Now,
				MESA = comanda.COMCOD.ToString(),
				MOTCAN = 0,
				SITUACAO = "C",
				FATURADO = "N",
				PAGAMENTO = 0,
				ORIGEM = produto.CODPRO,
				EMBALAGEM = " ",
				TIPO = "E",
				STATUS = "N",
				DESCRI = produto.DESCPRO,
				DIGITACAO = 'E'
			};
			// Runs before the insert so CODFORN is bound; when no supplier is found it stays 0.
			AdicionarFornecedor(entrada);

            var sql = "INSERT INTO TSLMVI (CODCOM, ACAO, CODPRO, QTD, PRECO, READICIONAR, DTHORA, MESA, MOTCAN, SITUACAO, FATURADO, PAGAMENTO, ORIGEM, EMBALAGEM, TIPO, STATUS, DESCRI, DIGITACAO, HORA, TERMINAL, USUARIO, CODFORN) " +
                "VALUES(@CODCOM, @ACAO, @CODPRO, @QTD, @PRECO, @READICIONAR, @DTHORA, @MESA, @MOTCAN, @SITUACAO, @FATURADO, @PAGAMENTO, @ORIGEM, @EMBALAGEM, @TIPO, @STATUS, @DESCRI, @DIGITACAO, @HORA, @TERMINAL, @USUARIO, @CODFORN)";
            Service.GetCompany().GetDbConnection().Execute(sql, entrada);
		}

		private static void AdicionarFornecedor(TSLMVI tSLMVI)
		{
			var sql = @"SELECT CODFOR
						FROM TRCC001 
						LEFT JOIN TRCC002 ON TRCC001.CODCC01 = TRCC002.CODCC01
						LEFT JOIN TSCOD00 ON TRCC002.CODCC02 = TSCOD00.PCOD
						WHERE TSCOD00.PCOD = @PCOD AND TRCC001.MOSTRA = '1'
						LIMIT 1";
			object obj = Service.GetCompany().GetDbConnection().QueryScalar(sql, new { PCOD = tSLMVI.ORIGEM });

			if (obj == null)
			{
				return;
			}

			// The unboxing cast only succeeds when the scalar is a boxed short; any other type
			// throws InvalidCastException.
			tSLMVI.CODFORN = (short)obj;
		}
	}
}
