/*
 * Checks a manager's user code and password. btn_confirmar_Click looks the code up with
 * CMD_TSLC004.BuscarUsuario, then requires GERENTE to be 1 and SENHA2 to match the typed text.
 * Each failed check shows its own message and moves focus to the field to correct, while the
 * dialog stays open. Only full success sets autenticado and closes it.
 */
using AberturaComandaV2.DB;
using System;
using System.Windows.Forms;

namespace AberturaComandaV2
{
    /// <summary>
    /// A manager's code and password release a customer with overdue debts; autenticado stays
    /// false unless a manager confirms with the right password.
    /// </summary>
    public partial class FormLiberacao : Form
    {
        public bool autenticado = false;

        public FormLiberacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Control keys such as Backspace pass; any other non-digit key is swallowed, though pasted
        /// text does not go through this filter.
        /// </summary>
        private void onlyDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar))
                return;

            if (!(char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        private void btn_confirmar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_codigo.Text == string.Empty)
                {
                    MessageBox.Show("Código do usuário deve ser informado");
                    txt_codigo.Focus();
                    return;
                }

                // An eleven-digit code such as 99999999999 exceeds int, so int.Parse throws and
                // the catch shows it as an Erro message.
                var usuario = CMD_TSLC004.BuscarUsuario(int.Parse(txt_codigo.Text));
                if (usuario == null)
                {
                    MessageBox.Show("Usuário não encontrado");
                    txt_codigo.Focus();
                    return;
                }

                if (usuario.GERENTE != 1)
                {
                    MessageBox.Show("Usuário não é gerente");
                    txt_codigo.Focus();
                    return;
                }

                if (usuario.SENHA2 != txt_senha.Text)
                {
                    MessageBox.Show("Senha inválida");
                    txt_senha.Focus();
                    return;
                }

                autenticado = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message);
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
