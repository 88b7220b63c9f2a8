/*
 * Checks the manager release dialog and the photo capture form. The constructor, run before every
 * test, replaces user 9501 (a manager) and user 9502 (not one) in tslc004 with the same password,
 * so the release cases differ only in what is typed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AberturaComandaV2.Tests
{
    public class FormsTests : Dados
    {
        public FormsTests()
        {
            Sql("DELETE FROM tslc004 WHERE CODIGO IN (9501, 9502)");
            Sql("INSERT INTO tslc004 (CODIGO, NOME, GERENTE, SENHA2) VALUES (9501, 'GERENTE', 1, 'segredo'), (9502, 'CAIXA', 0, 'segredo')");
        }

        /// <summary>
        /// The form is never shown: its fields are filled and the click handler is called directly.
        /// The result pairs autenticado with the messages raised.
        /// </summary>
        private static Tuple<bool, string[]> Confirmar(string codigo, string senha)
        {
            using (var form = new FormLiberacao())
            {
                ((TextBox)Campo(form, "txt_codigo")).Text = codigo;
                ((TextBox)Campo(form, "txt_senha")).Text = senha;
                var mensagens = Mensagens(() => Chamar(form, "btn_confirmar_Click", form, EventArgs.Empty));
                return Tuple.Create(form.autenticado, mensagens.ToArray());
            }
        }

        [Fact]
        public void GerenteComSenhaCertaLibera()
        {
            var liberacao = Confirmar("9501", "segredo");
            Assert.True(liberacao.Item1);
            Assert.Empty(liberacao.Item2);
        }

        [Fact]
        public void LiberacaoRecusadaSemGerenteOuSenhaCerta()
        {
            Assert.Equal(new[] { "Senha inválida" }, Confirmar("9501", "errada").Item2);
            Assert.Equal(new[] { "Usuário não é gerente" }, Confirmar("9502", "segredo").Item2);
            // Nothing here inserts or deletes 9503, so this case needs that code to be absent from
            // tslc004.
            Assert.Equal(new[] { "Usuário não encontrado" }, Confirmar("9503", "segredo").Item2);
            Assert.Equal(new[] { "Código do usuário deve ser informado" }, Confirmar("", "segredo").Item2);
            Assert.False(Confirmar("9501", "errada").Item1);
        }

        [Fact]
        public void FotoDaCameraSalvaComCodigoDoCliente()
        {
            string imagem = Path.Combine(Path.GetTempPath(), "camera.png");
            using (var bitmap = new Bitmap(20, 20))
                bitmap.Save(imagem);
            // VideoCapture opens camera 0 only when this variable names an existing picture file,
            // and it then reads a copy of that file for each frame.
            Environment.SetEnvironmentVariable("CAMERA_IMAGE", imagem);
            string salva = Path.Combine(Program.config.imagem, "9601.jpg");
            File.Delete(salva);

            using (var form = new CapturarFoto(9601))
            {
                var mensagens = Mensagens(() =>
                {
                    form.Show();
                    Chamar(form, "T1_Tick", form, EventArgs.Empty);
                    // Each tick must dispose the frame it replaces; a disposed Bitmap throws
                    // ArgumentException on Width.
                    var anterior = (Bitmap)Campo(form, "image");
                    Chamar(form, "T1_Tick", form, EventArgs.Empty);
                    Assert.Throws<ArgumentException>(() => anterior.Width);
                    Chamar(form, "btn_tirarFoto_Click", form, EventArgs.Empty);
                    Chamar(form, "btn_salvarFoto_Click", form, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Imagem salva com sucesso" }, mensagens);
            }
            // The saved file is named after the customer code given to CapturarFoto and remains
            // after the form is disposed.
            Assert.True(File.Exists(salva));
            File.Delete(salva);
        }
    }
}
