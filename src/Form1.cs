/*
 * Runs the comanda-opening screen: Leave handlers look up the typed comanda number, product code
 * and CPF, and cache the results in comanda, produto and cliente. btn_abrirComanda_Click checks
 * those caches and the typed fields, inserts or updates the customer, assigns the comanda to them
 * and records the entry product. BloqueiaCampos clears every field and cache and disables all
 * inputs except the comanda box, so a comanda must be found first. Form1_KeyDown moves focus with
 * the arrow keys and Enter, and database errors go through TratamentoErro.
 */
using AberturaComandaV2.DB;
using MySql.Data.MySqlClient;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AberturaComandaV2
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Loaded first because the financial check and the photo methods read Program.config.
            CarregarConfig();

            // Starts with only the comanda box usable.
            BloqueiaCampos();
        }

        private void CarregarConfig()
        {
            try
            {
                Program.config = Config.ConfigManager.getStorage();
            }
            catch (Exception ex)
            {
                // A load failure is only reported; the form stays open and Program.config keeps
                // its earlier value.
                MessageBox.Show("Erro: " + ex.Message);
            }
        }

        private void btn_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Right, Down and
        /// Enter move focus forward and Left and Up move it back, unless the key still has work to
        /// do inside the control.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Enter on a button is left to the button so that it clicks.
                if (this.ActiveControl is Button && e.KeyCode == Keys.Return)
                {
                    return;
                }

                // Down inside a combo box changes its item instead of moving focus.
                if (ActiveControl is ComboBox && e.KeyCode == Keys.Down)
                {
                    return;
                }   
                else if (this.ActiveControl is TextBox && e.KeyCode != Keys.Return)
                {
                    TextBox tb = (TextBox)this.ActiveControl;
                    int size = tb.Text.Length;
                    // When the text is fully selected, as selectAll_Enter leaves it, the arrow
                    // collapses the selection first.
                    if (tb.SelectionLength == size && size > 0)
                        return;
                    // The caret must be at the end to leave: in 123 with the caret after 2, Right
                    // moves the caret; after 3, it moves focus.
                    if (tb.SelectionStart < size)
                    {
                        return;
                    }
                }
                else if (this.ActiveControl is MaskedTextBox && e.KeyCode != Keys.Return)
                {
                    // MaskedTextBox derives from TextBoxBase, not TextBox, so it needs its own
                    // branch with the same rules.
                    var mask = (MaskedTextBox)this.ActiveControl;
                    int size = mask.Text.Length;
                    if (mask.SelectionLength == size && size > 0)
                        return;
                    if (mask.SelectionStart < size)
                    {
                        return;
                    }
                }

                e.Handled = true;
                // Keeps the key from reaching the control, so Enter does not also act inside it.
                e.SuppressKeyPress = true;
                // Goes to the next tab stop, entering the group box and wrapping from the last
                // control to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
            {
                // Up inside a combo box changes its item.
                if (ActiveControl is ComboBox && e.KeyCode == Keys.Up)
                {
                    return;
                }
                else if (this.ActiveControl is TextBox && e.KeyCode != Keys.Return)
                {
                    TextBox tb = (TextBox)this.ActiveControl;
                    int size = tb.Text.Length;
                    if (tb.SelectionLength == size && size > 0)
                        return;
                    // Moving back requires the caret to be at the start of the text.
                    if (tb.SelectionStart > 0)
                    {
                        return;
                    }
                }
                else if (this.ActiveControl is MaskedTextBox && e.KeyCode != Keys.Return)
                {
                    var mask = (MaskedTextBox)this.ActiveControl;
                    int size = mask.Text.Length;
                    if (mask.SelectionLength == size && size > 0)
                        return;
                    if (mask.SelectionStart > 0)
                    {
                        return;
                    }
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Same search, run backwards.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
            }
        }

        private void selectAll_Enter(object sender, EventArgs e)
        {
            // TextBoxBase covers both the plain and the masked boxes wired to this handler.
            var text = sender as TextBoxBase;
            if (text != null)
            {
                text.SelectAll();
            }
        }

        /// <summary>
        /// Resets the form to its initial state. Clearing the three caches is what makes
        /// btn_abrirComanda_Click refuse until each lookup succeeds again.
        /// </summary>
        private void BloqueiaCampos()
        {
            txt_comanda.Text = string.Empty;
            txt_prod.Enabled = false;
            txt_cpf.Enabled = false;
            txt_nome.Enabled = false;
            txt_nascimento.Enabled = false;
            txt_sexo.Enabled = false;
            txt_celular.Enabled = false;
            db_cidade.Enabled = false;

            txt_prod.Text = string.Empty;
            txt_nomProd.Text = string.Empty;
            txt_valorProd.Text = string.Empty;
            txt_consumoProd.Text = string.Empty;
            txt_cpf.Text = string.Empty;
            txt_nome.Text = string.Empty;
            txt_nascimento.Text = string.Empty;
            txt_sexo.Text = string.Empty;
            txt_celular.Text = string.Empty;
            db_cidade.SelectedIndex = -1;
            foto.ImageLocation = "";
            foto.Image = null;

            produto = null;
            cliente = null;
            comanda = null;
        }

        /// <summary>
        /// Enables the inputs without clearing them or the caches.
        /// </summary>
        private void LiberaCampos()
        {
            txt_prod.Enabled = true;
            txt_cpf.Enabled = true;
            txt_nome.Enabled = true;
            txt_nascimento.Enabled = true;
            txt_sexo.Enabled = true;
            txt_celular.Enabled = true;
            db_cidade.Enabled = true;
        }

        private void onlyDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass; every other non-digit is swallowed by
            // marking it handled.
            if (Char.IsControl(e.KeyChar))
                return;

            if (!(char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        private void selecionartudo_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The three listed MySQL error numbers get a generic connection message; any other
        /// exception shows its own message.
        /// </summary>
        private void TratamentoErro(Exception ex)
        {
            MySqlException nativeex = ex as MySqlException;
            if (nativeex != null)
            {
                if (nativeex.Number == 1042 || nativeex.Number == 200 || nativeex.Number == 1045)
                {
                    MessageBox.Show("Erro ao conectar com banco", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Erro: " + nativeex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set only by txt_comanda_Leave, for a comanda that exists and is not yet assigned.
        /// </summary>
        TSCOM01 comanda = null;

        /// <summary>
        /// Only MySqlException is caught here, so other exceptions from the lookup leave the
        /// handler unhandled.
        /// </summary>
        private void txt_comanda_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box resets everything and keeps focus in the comanda box.
                if (txt_comanda.Text.Length == 0)
                {
                    BloqueiaCampos();
                    txt_comanda.Focus();
                    return;
                }

                // A number no tab can have (too long, or pasted non-digits) is not found.
                var busca = int.TryParse(txt_comanda.Text, out int numero) ? CMD_TSCOM.BuscaComanda(numero) : null;
                if (busca == null)
                {
                    MessageBox.Show("Comanda não encontrada");
                    BloqueiaCampos();
                    txt_comanda.Focus();
                    return;
                }

                // InativaComanda sets INATIVO to 1 when a comanda is opened, so the same comanda
                // cannot be opened twice.
                if (busca.INATIVO == 1)
                {
                    MessageBox.Show("Comanda já aberta");
                    BloqueiaCampos();
                    txt_comanda.Focus();
                    return;
                }

                comanda = busca;
                // Unlocks the other inputs only after a usable comanda is cached.
                LiberaCampos();
                txt_prod.Focus();
            }
            catch (MySqlException ex)
            {
                TratamentoErro(ex);
            }
        }

        /// <summary>
        /// Product chosen for the entry line; null until a code is found.
        /// </summary>
        TSLC003 produto = null;

        private void txt_prod_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box clears the cached product, so the open button asks for one.
                if (txt_prod.Text == string.Empty)
                {
                    txt_nomProd.Text = "";
                    txt_valorProd.Text = "";
                    txt_consumoProd.Text = "";
                    produto = null;
                    return;
                }

                var busca = CMD_TSLC003.BuscaProduto(txt_prod.Text);
                // On a miss, produto and the display boxes keep any earlier product.
                if (busca == null)
                {
                    MessageBox.Show("Produto não encontrado");
                    txt_prod.Focus();
                    return;
                }

                produto = busca;
                txt_nomProd.Text = busca.DESCPRO;
                // Formatted with two decimals in the current culture.
                txt_valorProd.Text = busca.PRECO1.ToString("N2");
                txt_consumoProd.Text = busca.CONSUMO.ToString("N2");
            }
            catch (Exception ex)
            {
                TratamentoErro(ex);
            }
        }


        /// <summary>
        /// Customer found by CPF; null means btn_abrirComanda_Click will register a new one.
        /// </summary>
        TSLC001 cliente = null;

        private void txt_cpf_Leave(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until all 11 digits are typed; any earlier cliente stays cached.
                if (!txt_cpf.MaskCompleted)
                {
                    return;
                }

                // TextMaskFormat excludes literals, so Text holds only the digits, which is also
                // how CadastraCliente stores CPFs.
                var busca = CMD_TSLC.BuscaCliente(txt_cpf.Text);
                if (busca != null)
                {
                    // The blocked, open-comanda and overdue checks each clear the CPF and return
                    // before cliente is set.
                    if (busca.BLOQUEIO == "S")
                    {
                        MessageBox.Show("Cliente Bloqueado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_cpf.Text = "";
                        txt_cpf.Focus();
                        return;
                    }

					if (CMD_TSCOM.ClienteEmAberto(busca.CLICOD))
					{
						MessageBox.Show("Cliente já possui comanda em aberto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txt_cpf.Text = "";
						txt_cpf.Focus();
						return;
					}

					// Overdue entries need FormLiberacao to report autenticado before the customer
					// is accepted.
					if (CMD_FINANCEIRO.BuscarFinanceiro(busca.CLICOD))
					{
						MessageBox.Show("Cliente com financeiro em aberto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						using (FormLiberacao liberacao = new FormLiberacao())
						{
							liberacao.ShowDialog();
							if (!liberacao.autenticado)
							{
                                MessageBox.Show("Cliente não permitido. Liberação não realizada!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txt_cpf.Text = "";
								txt_cpf.Focus();
								return;
							}
						}
					}

                    // Cached only after every check passes.
                    cliente = busca;
					txt_nome.Text = busca.CLINOM;
                    // With no stored birth date, the box keeps whatever text it had.
                    if (busca.DTNASC.HasValue)
                    {
                        DateTime dtNasc = (DateTime)busca.DTNASC;
                        txt_nascimento.Text = dtNasc.ToString("dd/MM/yyyy");
                    }
                    txt_celular.Text = busca.CELULAR;
                    txt_sexo.Text = busca.CLISEXO;
                    db_cidade.Text = busca.CLICID;
                    // Needs cliente set, since the file name uses CLICOD.
                    CarregarFoto();
                }
                else
                {
                    // An unknown CPF clears a previously loaded customer's data so the form treats
                    // this as a new registration; typed data is kept when nothing was loaded.
                    if (cliente != null)
                    {
                        cliente = null;
                        txt_nome.Text = "";
                        txt_nascimento.Text = "";
                        txt_celular.Text = "";
                        txt_sexo.Text = "";
                        db_cidade.Text = "";
                        foto.ImageLocation = "";
                    }
                }
            }
            catch (Exception ex)
            {
                TratamentoErro(ex);
            }
        }

        /// <summary>
        /// Validates the input, saves the customer, then opens the comanda; any exception is shown
        /// by TratamentoErro and the form fields are left untouched.
        /// </summary>
        private void btn_abrirComanda_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validações

                if (comanda == null)
                {
                    MessageBox.Show("Comanda deve ser informada");
                    txt_comanda.Focus();
                    return;
                }

                if (!txt_cpf.MaskCompleted)
                {
                    MessageBox.Show("CPF inválido");
                    txt_cpf.Focus();
                    return;
                }

                // The mask only guarantees 11 digits; ValidaCPF checks the two check digits.
                if (!ValidaCPF(txt_cpf.Text))
                {
                    MessageBox.Show("CPF inválido");
                    txt_cpf.Focus();
                    return;
                }

                // Only completeness is checked here. A date such as 31/02/2000 fills the mask, but
                // Convert.ToDateTime throws later and the catch reports it.
                if (!txt_nascimento.MaskCompleted)
                {
                    MessageBox.Show("A data de nascimento deve ser informada");
                    txt_nascimento.Focus();
                    return;
                }

                // The box is upper-cased and one character long, so only F or M passes.
                if (txt_sexo.Text != "F" && txt_sexo.Text != "M")
                {
                    MessageBox.Show("Sexo deve ser informado");
                    txt_sexo.Focus();
                    return;
                }

                if (produto == null)
                {
                    MessageBox.Show("Produto deve ser informado");
                    txt_prod.Focus();
                    return;
                }

                #endregion

                #region Cria ou Atualiza Cliente

                // A new customer is inserted and then re-read by CPF to obtain the
                // database-assigned CLICOD, which InativaComanda and TirarFoto use.
                if (cliente == null)
                {
                    TSLC001 novo = new TSLC001();
                    novo.CLINOM = txt_nome.Text;
                    novo.CLICPF = txt_cpf.Text;
                    novo.CELULAR = txt_celular.Text;
                    novo.CLICID = db_cidade.Text;
                    novo.CLISEXO = txt_sexo.Text;
                    novo.DTNASC = Convert.ToDateTime(txt_nascimento.Text);

                    CMD_TSLC.CadastraCliente(novo);
                    cliente = CMD_TSLC.BuscaCliente(novo.CLICPF);

					TirarFoto();
				}
                else
                {
                    // Only name, city, sex and birth date are taken from the form; CPF and phone
                    // keep their stored values.
                    cliente.CLINOM = txt_nome.Text;
                    cliente.CLICID = db_cidade.Text;
                    cliente.CLISEXO = txt_sexo.Text;
                    cliente.DTNASC = Convert.ToDateTime(txt_nascimento.Text);
                    CMD_TSLC.AtualizaCliente(cliente);
                }

                #endregion

                // These are two separate statements. The comanda is assigned to the customer
                // first, so if the product insert fails the assignment remains.
                CMD_TSCOM.InativaComanda(comanda, cliente);
                CMD_TSCOM.InserirProdutoEntrada(produto, comanda);

                MessageBox.Show("Comanda Aberta com sucesso");
                // Clears the form for the next comanda.
                BloqueiaCampos();
                txt_comanda.Focus();
            }
            catch (Exception ex)
            {
                TratamentoErro(ex);
            }
        }

        /// <summary>
        /// Strips punctuation, then requires 11 digits that are not all equal and not 12345678909,
        /// then checks both mod-11 digits. For 111444777, weights 10 to 2 sum to 162, and 162 mod
        /// 11 is 8, so the first check digit is 3. Weights 11 to 2 over 1114447773 give 204,
        /// remainder 6, so the second digit is 5 and 11144477735 passes.
        /// </summary>
        private bool ValidaCPF(string vrCPF)
        {
            string valor = vrCPF.Replace(".", "");
            valor = valor.Replace("-", "");
            if (valor.Length != 11)
                return false;
            bool igual = true;
            for (int i = 1; i < 11 && igual; i++)
                if (valor[i] != valor[0])
                    igual = false;
            if (igual || valor == "12345678909")
                return false;
            int[] numeros = new int[11];
            // int.Parse throws on any non-digit, which the caller's catch reports.
            for (int i = 0; i < 11; i++)
                numeros[i] = int.Parse(valor[i].ToString());
            int soma = 0;
            for (int i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];
            int resultado = soma % 11;
            // A remainder of 0 or 1 requires a check digit of 0; otherwise the digit must be 11
            // minus the remainder.
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;
            soma = 0;
            for (int i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];
            resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else
            if (numeros[10] != 11 - resultado)
                return false;
            return true;
        }

        /// <summary>
        /// Discards all input and caches and returns to the comanda box.
        /// </summary>
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            BloqueiaCampos();
            txt_comanda.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (CapturarFoto f = new CapturarFoto(1))
            {
                f.ShowDialog();
            }
        }

        private void btn_tirarFoto_Click(object sender, EventArgs e)
        {
            // A photo is tied to CLICOD, so it needs a loaded or saved customer.
            if (cliente != null)
            {
                TirarFoto();
            }
        }

        private void TirarFoto()
        {
            // Photos are taken only when the foto setting is S.
            if (Program.config.foto == "S")
            {
                using (CapturarFoto f = new CapturarFoto(cliente.CLICOD))
                {
                    f.ShowDialog();
                }
                // Reloads the picture after the capture dialog closes.
                CarregarFoto();
            }
        }

        private void CarregarFoto()
        {
            // The file is the customer code plus .jpg in the imagem folder; for example, CLICOD 42
            // gives 42.jpg there.
            foto.ImageLocation = Path.Combine(Program.config.imagem, $"{cliente.CLICOD}.jpg");
        }
    }
}
