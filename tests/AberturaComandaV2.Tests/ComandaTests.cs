/*
 * Drives Form1, Program.Main and the CMD_TSCOM commands against the configured database. Rows are
 * seeded with the Dados helpers, private fields and handlers are reached by name with Campo and
 * Chamar, and each message box a step raises is captured with Mensagens. The cases check which
 * numbers unlock the form, what opening a comanda writes, the message on a failed connection and
 * CPF validation.
 */
using AberturaComandaV2.DB;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AberturaComandaV2.Tests
{
    public class ComandaTests : Dados
    {
        [Fact]
        public void ProgramaAbreSoComNumeroDaComandaLiberado()
        {
            // Cleared so that the assertion after Main shows startup loaded the settings itself.
            Program.config = null;
            bool[] liberados = null;
            // A Windows Forms timer ticks only while Main pumps messages. Once Form1 appears, the
            // tick records which fields are enabled and closes the form, which the test relies on
            // to end Main.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                    if (form == null)
                        return;
                    timer.Stop();
                    liberados = new[] { "txt_comanda", "txt_prod", "txt_cpf", "txt_nome", "txt_nascimento", "txt_sexo", "txt_celular", "db_cidade" }
                        .Select(nome => ((Control)Campo(form, nome)).Enabled).ToArray();
                    form.Close();
                };
                timer.Start();

                typeof(Program).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            }

            Assert.NotNull(Program.config);
            Assert.Equal(new[] { true, false, false, false, false, false, false, false }, liberados);
        }

        [Fact]
        public void Form1LiberaSoComandaLivre()
        {
            Comanda("9101", 0);
            Comanda("9102", 1);
            Sql("DELETE FROM TSCOM01 WHERE NUMCOM = '9103'");
            using (var form = new Form1())
            {
                var prod = (TextBox)Campo(form, "txt_prod");
                // Types the number and runs the Leave handler directly, returning the messages it
                // showed.
                Func<string, string[]> sair = numero =>
                {
                    ((TextBox)Campo(form, "txt_comanda")).Text = numero;
                    return Mensagens(() => Chamar(form, "txt_comanda_Leave", form, EventArgs.Empty)).ToArray();
                };

                Assert.Equal(new[] { "Comanda não encontrada" }, sair("9103"));
                // An eleven-digit number is reported as not found, not as an error.
                Assert.Equal(new[] { "Comanda não encontrada" }, sair("99999999999"));
                Assert.False(prod.Enabled);
                Assert.Empty(sair("9101"));
                Assert.True(prod.Enabled);
                // An in-use comanda disables the product field again after 9101 had enabled it.
                Assert.Equal(new[] { "Comanda já aberta" }, sair("9102"));
                Assert.False(prod.Enabled);
            }
        }

        [Fact]
        public void AbrirComandaVinculaClienteELancaEntradaComFornecedor()
        {
            Comanda("9104", 0);
            Sql("DELETE FROM TSLMVI WHERE CODCOM = 9104");
            var comFornecedor = Produto(9104, 9104, 25.50m);
            var semFornecedor = Produto(9105, 9105, 10m);
            Sql("DELETE FROM TSCOD00 WHERE PCOD IN (9104, 9105)");
            Sql("DELETE FROM TRCC001 WHERE CODCC01 = 9104");
            Sql("DELETE FROM TRCC002 WHERE CODCC01 = 9104");
            // Only product 9104 gets TSCOD00, TRCC001 and TRCC002 rows linking it to supplier 77,
            // so 9105 is expected with supplier 0.
            Sql("INSERT INTO TSCOD00 (PCOD) VALUES (9104)");
            Sql("INSERT INTO TRCC001 (CODCC01, CODFOR, MOSTRA) VALUES (9104, 77, '1')");
            Sql("INSERT INTO TRCC002 (CODCC01, CODCC02) VALUES (9104, 9104)");
            var cliente = Cliente("00000009104");
            var comanda = CMD_TSCOM.BuscaComanda(9104);
            Assert.False(CMD_TSCOM.ClienteEmAberto(cliente.CLICOD));

            CMD_TSCOM.InativaComanda(comanda, cliente);
            CMD_TSCOM.InserirProdutoEntrada(comFornecedor, comanda);
            CMD_TSCOM.InserirProdutoEntrada(semFornecedor, comanda);

            Assert.True(CMD_TSCOM.ClienteEmAberto(cliente.CLICOD));
            var aberta = CMD_TSCOM.BuscaComanda(9104);
            Assert.Equal(new object[] { 1, cliente.CLICOD, "00000009104" }, new object[] { aberta.INATIVO, aberta.CLIENT, aberta.NUMCAR });
            var lancados = Service.GetCompany().GetDbConnection()
                .Query("SELECT CODPRO, PRECO, CODFORN, MESA FROM TSLMVI WHERE CODCOM = 9104 ORDER BY CODPRO", new { }).Rows.Cast<DataRow>()
                .Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.00} {2} {3}", r["CODPRO"], r["PRECO"], r["CODFORN"], r["MESA"]));
            // MESA 5 is the COMCOD the Comanda helper writes. Invariant culture keeps the decimal
            // point a dot on any machine.
            Assert.Equal(new[] { "9104 25.50 77 5", "9105 10.00 0 5" }, lancados);
        }

        [Fact]
        public void ErroDeConexaoMostraMensagemDoBanco()
        {
            var conexao = Campo(DBConnection.Instance(), "conn") as IDbConnection;
            // Closes the shared connection so the next query must connect again, which port 1 is
            // expected to make fail with one message.
            conexao?.Close();
            Program.config.dbPort = "1";
            using (var form = new Form1())
            {
                ((TextBox)Campo(form, "txt_comanda")).Text = "9101";
                Assert.Equal(new[] { "Erro ao conectar com banco" }, Mensagens(() => Chamar(form, "txt_comanda_Leave", form, EventArgs.Empty)));
            }
        }

        [Fact]
        public void ValidaCpfPelosDigitosVerificadores()
        {
            using (var form = new Form1())
            {
                Func<string, bool> valida = cpf => (bool)Chamar(form, "ValidaCPF", cpf);
                // 11144477735 passes: the first check digit is 162×10 mod 11 = 3 and the second is
                // 204×10 mod 11 = 5. Punctuation is accepted too.
                Assert.True(valida("11144477735"));
                Assert.True(valida("111.444.777-35"));
                Assert.False(valida("11144477736"));
                // 11111111111 and 12345678909 both satisfy the check-digit arithmetic, so their
                // rejection rests on other rules in ValidaCPF.
                Assert.False(valida("11111111111"));
                Assert.False(valida("12345678909"));
                Assert.False(valida("1114447773"));
            }
        }
    }
}
