/*
 * Serves as the base class for the database and form tests. Its constructor reloads config.json
 * into Program.config, and xUnit builds a new instance for each test, so every test starts from
 * the file's settings. The static helpers write through the shared DBConnection, replace fixed
 * comanda, customer and product rows by deleting before inserting, and reach private form members
 * by reflection. Parallel runs are off because all tests share Program.config, that connection and
 * the same tables.
 */
using AberturaComandaV2;
using AberturaComandaV2.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AberturaComandaV2.Tests
{
    /// <summary>
    /// Loads the shipped settings as Form1 does and writes the tests' own rows.
    /// </summary>
    public abstract class Dados
    {
        protected Dados()
        {
            Program.config = Config.ConfigManager.getStorage();
        }

        protected static void Sql(string sql, object param = null)
        {
            Service.GetCompany().GetDbConnection().Execute(sql, param ?? new { });
        }

        protected static object Scalar(string sql, object param)
        {
            return Service.GetCompany().GetDbConnection().QueryScalar(sql, param);
        }

        protected static void Comanda(string numero, int inativo)
        {
            Sql("DELETE FROM TSCOM01 WHERE NUMCOM = @NUMCOM", new { NUMCOM = numero });
            // COMCOD is always 5, which the comanda entry test expects back as MESA.
            Sql("INSERT INTO TSCOM01 (NUMCOM, COMCOD, INATIVO) VALUES (@NUMCOM, 5, @INATIVO)", new { NUMCOM = numero, INATIVO = inativo });
        }

        protected static TSLC001 Cliente(string cpf)
        {
            Sql("DELETE FROM TSLC001 WHERE CLICPF = @CLICPF", new { CLICPF = cpf });
            CMD_TSLC.CadastraCliente(new TSLC001 { CLINOM = "TESTE", CLICPF = cpf, DTNASC = new DateTime(1990, 1, 2), CLISEXO = "F" });
            // The row is read back so the caller gets the CLICOD the inserted object did not
            // carry.
            return CMD_TSLC.BuscaCliente(cpf);
        }

        protected static TSLC003 Produto(int codigo, int barra, decimal preco)
        {
            Sql("DELETE FROM TSLC003 WHERE CODPRO = @CODPRO OR BARRA = @BARRA", new { CODPRO = codigo, BARRA = barra });
            Sql("INSERT INTO TSLC003 (CODPRO, DESCPRO, CONSUMO, PRECO1, BARRA) VALUES (@CODPRO, 'TESTE', 7, @PRECO1, @BARRA)", new { CODPRO = codigo, PRECO1 = preco, BARRA = barra });
            return CMD_TSLC003.BuscaProduto(codigo.ToString());
        }

        /// <summary>
        /// Runs the action; each message box it shows is read and closed from a timer, so none is
        /// left waiting. Returns the boxes' texts.
        /// </summary>
        protected static List<string> Mensagens(Action action)
        {
            var textos = new List<string>();
            // MessageBox shows its text in a private nested form type. If that type is absent,
            // GetNestedType returns null and this line throws.
            var texto = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var timer = new Timer { Interval = 50 })
            {
                // Ticks run inside the box's own message loop, so each box is read and closed
                // while action waits on it. ToList copies OpenForms before closing changes it.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => texto.DeclaringType.IsInstanceOfType(f)).ToList())
                    {
                        textos.Add((string)texto.GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return textos;
        }

        protected static object Campo(object form, string nome)
        {
            // Looks only at non-public instance fields, and private ones declared in a base type
            // are not found. A miss returns null, and GetValue then throws NullReferenceException.
            return form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static object Chamar(object form, string metodo, params object[] args)
        {
            return form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }
    }
}
