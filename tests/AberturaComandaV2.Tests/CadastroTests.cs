/*
 * Checks product, customer and overdue-debt lookups against the configured database. Each test
 * first replaces its own fixed rows through the Dados helpers.
 */
using AberturaComandaV2.DB;
using System;
using Xunit;

namespace AberturaComandaV2.Tests
{
    public class CadastroTests : Dados
    {
        [Fact]
        public void BuscaProdutoPorCodigoEPorCodigoDeBarras()
        {
            Produto(9201, 9202, 12.50m);
            // Product 9201 carries barcode 9202, so a lookup by either string returns it. Code
            // 9203 is removed from both columns, so its lookup must give null.
            Sql("DELETE FROM TSLC003 WHERE CODPRO = 9203 OR BARRA = 9203");

            var porCodigo = CMD_TSLC003.BuscaProduto("9201");
            Assert.Equal(new object[] { "TESTE", 12.50m, 7m }, new object[] { porCodigo.DESCPRO, porCodigo.PRECO1, porCodigo.CONSUMO });
            Assert.Equal(9201, CMD_TSLC003.BuscaProduto("9202").CODPRO);
            Assert.Null(CMD_TSLC003.BuscaProduto("9203"));
        }

        [Fact]
        public void CadastraEAtualizaCliente()
        {
            var cliente = Cliente("00000009301");
            Assert.Equal(new DateTime(1990, 1, 2), cliente.DTNASC);

            cliente.CLINOM = "ALTERADO";
            cliente.DTNASC = new DateTime(1985, 5, 6);
            CMD_TSLC.AtualizaCliente(cliente);

            var lido = CMD_TSLC.BuscaCliente("00000009301");
            Assert.Equal(new object[] { cliente.CLICOD, "ALTERADO", new DateTime(1985, 5, 6) }, new object[] { lido.CLICOD, lido.CLINOM, lido.DTNASC });
            // An all-zero stored birth date must not stop BuscaCliente from returning the
            // customer.
            Sql("UPDATE TSLC001 SET DTNASC = '0000-00-00' WHERE CLICPF = '00000009301'");
            Assert.Equal(cliente.CLICOD, CMD_TSLC.BuscaCliente("00000009301").CLICOD);
            Sql("DELETE FROM TSLC001 WHERE CLICPF = '00000009301'");
            Assert.Null(CMD_TSLC.BuscaCliente("00000009301"));
        }

        [Fact]
        public void FinanceiroVencidoContaSoDepoisDosDiasDeCarencia()
        {
            var cliente = Cliente("00000009401");
            // Dados reloads config.json for every new test instance, so this change does not carry
            // into other tests.
            Program.config.obs_bloqueado = 3;
            Action<string, int> conta = (situacao, dias) => Sql("INSERT INTO TFNR001 (CLIENT, SITUAC, DTVENC) VALUES (@CLIENT, @SITUAC, @DTVENC)",
                new { CLIENT = cliente.CLICOD, SITUAC = situacao, DTVENC = DateTime.Today.AddDays(-dias) });

            // With 3 in obs_bloqueado, an A entry 2 days past due and a B entry 10 days past due
            // leave the result false; a P entry 5 days past due makes it true.
            conta("A", 2);
            conta("B", 10);
            Assert.False(CMD_FINANCEIRO.BuscarFinanceiro(cliente.CLICOD));
            conta("P", 5);
            Assert.True(CMD_FINANCEIRO.BuscarFinanceiro(cliente.CLICOD));
        }
    }
}
