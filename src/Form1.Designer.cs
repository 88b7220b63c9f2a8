namespace AberturaComandaV2
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_tirarFoto = new System.Windows.Forms.Button();
            this.btn_cancelar = new System.Windows.Forms.Button();
            this.btn_abrirComanda = new System.Windows.Forms.Button();
            this.db_cidade = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_celular = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_sexo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_nascimento = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_nome = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cpf = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.foto = new System.Windows.Forms.PictureBox();
            this.txt_consumoProd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_valorProd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_nomProd = new System.Windows.Forms.TextBox();
            this.txt_prod = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_comanda = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_sair = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.foto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_tirarFoto);
            this.groupBox1.Controls.Add(this.btn_cancelar);
            this.groupBox1.Controls.Add(this.btn_abrirComanda);
            this.groupBox1.Controls.Add(this.db_cidade);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txt_celular);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txt_sexo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_nascimento);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_nome);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_cpf);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.foto);
            this.groupBox1.Controls.Add(this.txt_consumoProd);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_valorProd);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_nomProd);
            this.groupBox1.Controls.Add(this.txt_prod);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_comanda);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 237);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados Comanda";
            // 
            // btn_tirarFoto
            // 
            this.btn_tirarFoto.Location = new System.Drawing.Point(644, 187);
            this.btn_tirarFoto.Name = "btn_tirarFoto";
            this.btn_tirarFoto.Size = new System.Drawing.Size(89, 29);
            this.btn_tirarFoto.TabIndex = 24;
            this.btn_tirarFoto.Text = "Tirar Foto";
            this.btn_tirarFoto.UseVisualStyleBackColor = true;
            this.btn_tirarFoto.Click += new System.EventHandler(this.btn_tirarFoto_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Location = new System.Drawing.Point(380, 192);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(113, 29);
            this.btn_cancelar.TabIndex = 23;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_abrirComanda
            // 
            this.btn_abrirComanda.Location = new System.Drawing.Point(252, 192);
            this.btn_abrirComanda.Name = "btn_abrirComanda";
            this.btn_abrirComanda.Size = new System.Drawing.Size(113, 29);
            this.btn_abrirComanda.TabIndex = 22;
            this.btn_abrirComanda.Text = "Abrir Comanda";
            this.btn_abrirComanda.UseVisualStyleBackColor = true;
            this.btn_abrirComanda.Click += new System.EventHandler(this.btn_abrirComanda_Click);
            // 
            // db_cidade
            // 
            this.db_cidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.db_cidade.FormattingEnabled = true;
            this.db_cidade.Items.AddRange(new object[] {
            "SOROCABA",
            "VOTORANTIM",
            "OUTROS"});
            this.db_cidade.Location = new System.Drawing.Point(97, 171);
            this.db_cidade.Name = "db_cidade";
            this.db_cidade.Size = new System.Drawing.Size(100, 24);
            this.db_cidade.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 171);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Cidade:";
            // 
            // txt_celular
            // 
            this.txt_celular.Location = new System.Drawing.Point(380, 139);
            this.txt_celular.Mask = "(00) 00000-0000";
            this.txt_celular.Name = "txt_celular";
            this.txt_celular.Size = new System.Drawing.Size(104, 22);
            this.txt_celular.TabIndex = 19;
            this.txt_celular.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txt_celular.ValidatingType = typeof(System.DateTime);
            this.txt_celular.Enter += new System.EventHandler(this.selectAll_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(322, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Celular:";
            // 
            // txt_sexo
            // 
            this.txt_sexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sexo.Location = new System.Drawing.Point(252, 139);
            this.txt_sexo.MaxLength = 1;
            this.txt_sexo.Name = "txt_sexo";
            this.txt_sexo.Size = new System.Drawing.Size(62, 22);
            this.txt_sexo.TabIndex = 17;
            this.txt_sexo.Enter += new System.EventHandler(this.selectAll_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(203, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Sexo:";
            // 
            // txt_nascimento
            // 
            this.txt_nascimento.Location = new System.Drawing.Point(97, 139);
            this.txt_nascimento.Mask = "00/00/0000";
            this.txt_nascimento.Name = "txt_nascimento";
            this.txt_nascimento.Size = new System.Drawing.Size(100, 22);
            this.txt_nascimento.TabIndex = 15;
            this.txt_nascimento.ValidatingType = typeof(System.DateTime);
            this.txt_nascimento.Enter += new System.EventHandler(this.selectAll_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 16);
            this.label7.TabIndex = 14;
            this.label7.Text = "Nascimento:";
            // 
            // txt_nome
            // 
            this.txt_nome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nome.Location = new System.Drawing.Point(252, 106);
            this.txt_nome.Name = "txt_nome";
            this.txt_nome.Size = new System.Drawing.Size(353, 22);
            this.txt_nome.TabIndex = 13;
            this.txt_nome.Enter += new System.EventHandler(this.selectAll_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(203, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Nome:";
            // 
            // txt_cpf
            // 
            this.txt_cpf.Location = new System.Drawing.Point(97, 106);
            this.txt_cpf.Mask = "000.000.000-00";
            this.txt_cpf.Name = "txt_cpf";
            this.txt_cpf.Size = new System.Drawing.Size(100, 22);
            this.txt_cpf.TabIndex = 11;
            this.txt_cpf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txt_cpf.Enter += new System.EventHandler(this.selectAll_Enter);
            this.txt_cpf.Leave += new System.EventHandler(this.txt_cpf_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "CPF:";
            // 
            // foto
            // 
            this.foto.BackColor = System.Drawing.SystemColors.Control;
            this.foto.Location = new System.Drawing.Point(618, 15);
            this.foto.Name = "foto";
            this.foto.Size = new System.Drawing.Size(138, 166);
            this.foto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.foto.TabIndex = 9;
            this.foto.TabStop = false;
            // 
            // txt_consumoProd
            // 
            this.txt_consumoProd.Enabled = false;
            this.txt_consumoProd.Location = new System.Drawing.Point(540, 73);
            this.txt_consumoProd.Name = "txt_consumoProd";
            this.txt_consumoProd.Size = new System.Drawing.Size(65, 22);
            this.txt_consumoProd.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Consumo:";
            // 
            // txt_valorProd
            // 
            this.txt_valorProd.Enabled = false;
            this.txt_valorProd.Location = new System.Drawing.Point(407, 73);
            this.txt_valorProd.Name = "txt_valorProd";
            this.txt_valorProd.Size = new System.Drawing.Size(62, 22);
            this.txt_valorProd.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Valor:";
            // 
            // txt_nomProd
            // 
            this.txt_nomProd.Enabled = false;
            this.txt_nomProd.Location = new System.Drawing.Point(203, 73);
            this.txt_nomProd.Name = "txt_nomProd";
            this.txt_nomProd.Size = new System.Drawing.Size(160, 22);
            this.txt_nomProd.TabIndex = 4;
            // 
            // txt_prod
            // 
            this.txt_prod.Location = new System.Drawing.Point(97, 73);
            this.txt_prod.Name = "txt_prod";
            this.txt_prod.Size = new System.Drawing.Size(100, 22);
            this.txt_prod.TabIndex = 3;
            this.txt_prod.Enter += new System.EventHandler(this.selectAll_Enter);
            this.txt_prod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigit_KeyPress);
            this.txt_prod.Leave += new System.EventHandler(this.txt_prod_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Produto:";
            // 
            // txt_comanda
            // 
            this.txt_comanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comanda.Location = new System.Drawing.Point(122, 26);
            this.txt_comanda.Name = "txt_comanda";
            this.txt_comanda.Size = new System.Drawing.Size(159, 31);
            this.txt_comanda.TabIndex = 1;
            this.txt_comanda.Enter += new System.EventHandler(this.selectAll_Enter);
            this.txt_comanda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigit_KeyPress);
            this.txt_comanda.Leave += new System.EventHandler(this.txt_comanda_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comanda:";
            // 
            // btn_sair
            // 
            this.btn_sair.Location = new System.Drawing.Point(661, 255);
            this.btn_sair.Name = "btn_sair";
            this.btn_sair.Size = new System.Drawing.Size(113, 29);
            this.btn_sair.TabIndex = 24;
            this.btn_sair.Text = "Sair";
            this.btn_sair.UseVisualStyleBackColor = true;
            this.btn_sair.Click += new System.EventHandler(this.btn_sair_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(786, 289);
            this.Controls.Add(this.btn_sair);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controle de Comandas";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.foto)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_comanda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_prod;
        private System.Windows.Forms.TextBox txt_nomProd;
        private System.Windows.Forms.TextBox txt_valorProd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_consumoProd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox foto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_nome;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txt_cpf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_sexo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txt_nascimento;
        private System.Windows.Forms.MaskedTextBox txt_celular;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox db_cidade;
        private System.Windows.Forms.Button btn_abrirComanda;
        private System.Windows.Forms.Button btn_cancelar;
        private System.Windows.Forms.Button btn_sair;
        private System.Windows.Forms.Button btn_tirarFoto;
    }
}
