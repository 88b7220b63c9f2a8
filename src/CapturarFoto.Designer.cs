namespace AberturaComandaV2
{
    partial class CapturarFoto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapturarFoto));
            this.webcam = new System.Windows.Forms.PictureBox();
            this.foto = new System.Windows.Forms.PictureBox();
            this.btn_tirarFoto = new System.Windows.Forms.Button();
            this.btn_salvarFoto = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.webcam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foto)).BeginInit();
            this.SuspendLayout();
            // 
            // webcam
            // 
            this.webcam.BackColor = System.Drawing.SystemColors.Control;
            this.webcam.Location = new System.Drawing.Point(12, 12);
            this.webcam.Name = "webcam";
            this.webcam.Size = new System.Drawing.Size(278, 336);
            this.webcam.TabIndex = 0;
            this.webcam.TabStop = false;
            // 
            // foto
            // 
            this.foto.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.foto.Location = new System.Drawing.Point(317, 12);
            this.foto.Name = "foto";
            this.foto.Size = new System.Drawing.Size(278, 336);
            this.foto.TabIndex = 1;
            this.foto.TabStop = false;
            // 
            // btn_tirarFoto
            // 
            this.btn_tirarFoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tirarFoto.Location = new System.Drawing.Point(12, 354);
            this.btn_tirarFoto.Name = "btn_tirarFoto";
            this.btn_tirarFoto.Size = new System.Drawing.Size(278, 42);
            this.btn_tirarFoto.TabIndex = 2;
            this.btn_tirarFoto.Text = "Tirar Foto";
            this.btn_tirarFoto.UseVisualStyleBackColor = true;
            this.btn_tirarFoto.Click += new System.EventHandler(this.btn_tirarFoto_Click);
            // 
            // btn_salvarFoto
            // 
            this.btn_salvarFoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_salvarFoto.Location = new System.Drawing.Point(317, 354);
            this.btn_salvarFoto.Name = "btn_salvarFoto";
            this.btn_salvarFoto.Size = new System.Drawing.Size(278, 42);
            this.btn_salvarFoto.TabIndex = 3;
            this.btn_salvarFoto.Text = "Salvar Foto";
            this.btn_salvarFoto.UseVisualStyleBackColor = true;
            this.btn_salvarFoto.Click += new System.EventHandler(this.btn_salvarFoto_Click);
            // 
            // CapturarFoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(614, 421);
            this.Controls.Add(this.btn_salvarFoto);
            this.Controls.Add(this.btn_tirarFoto);
            this.Controls.Add(this.foto);
            this.Controls.Add(this.webcam);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "CapturarFoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CapturarFoto";
            this.Load += new System.EventHandler(this.CapturarFoto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.webcam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foto)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox webcam;
        private System.Windows.Forms.PictureBox foto;
        private System.Windows.Forms.Button btn_tirarFoto;
        private System.Windows.Forms.Button btn_salvarFoto;
    }
}
