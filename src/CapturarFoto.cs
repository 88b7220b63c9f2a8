/*
 * Shows a live webcam feed, lets the user freeze one frame and saves it as a JPEG named after the
 * code given to the constructor. On load, camera 0 is opened and a 30 ms timer starts; each tick
 * reads a frame into the left box. The capture button copies that frame to the right box. Saving
 * writes the copy to the configured image folder and closes the form, and closing also stops the
 * timer and releases the camera.
 */
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AberturaComandaV2
{
    public partial class CapturarFoto : Form
    {
        VideoCapture capture;
        Mat frame;
        Bitmap image;
        /// <summary>
        /// Used only as the saved file's name, so 42 gives 42.jpg.
        /// </summary>
        int codigo;
        private System.Windows.Forms.Timer t1 = new System.Windows.Forms.Timer();
        
        public CapturarFoto(int codigo)
        {
            InitializeComponent();
            this.codigo = codigo;
        }

        private void CapturarFoto_Load(object sender, EventArgs e) => StartCamera();

        
        private void StartCamera()
        {
            try
            {
                // Cria o objeto VideoCapture e o Frame para a consumção da câmera
                capture = new VideoCapture(0,VideoCaptureAPIs.ANY);
                frame = new Mat();

                // Abre a captura de vídeo.
                capture.Open(0, VideoCaptureAPIs.ANY);

                // Verifica se há uma câmera conectada.
                if (!capture.IsOpened())
                {
                    MessageBox.Show("Não foi possível acessar a webcam.");
                    // Without a camera the timer never starts, so the left box stays empty and the
                    // capture button does nothing.
                    return;
                }

                // Variável de controle de tempo
                t1.Interval = 30;
                t1.Tick += T1_Tick;
                t1.Start();
                
            }
            catch (Exception ex) 
            {
                MessageBox.Show("Erro: " + ex.Message);
            }
        }

        private void T1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Lê o frame da câmera e converte para Bitmap
                capture.Read(frame);
                if (!frame.Empty())
                {
                    // The frame shown before is released once the box holds the new one.
                    Bitmap anterior = image;
                    image = BitmapConverter.ToBitmap(frame);
                    webcam.Image = image;
                    anterior?.Dispose();

                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show("Erro: " + ex.Message);
            }
        }

        private void btn_tirarFoto_Click(object sender, EventArgs e)
        {
            if (webcam.Image != null)
            {
                // A copy is needed because the next tick disposes the bitmap the left box holds.
                foto.Image = (Bitmap)webcam.Image.Clone();
            }
        }

        private void btn_salvarFoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (foto.Image != null)
                {
                    string path = Path.Combine(Program.config.imagem, $"{codigo}.jpg");
                    foto.Image.Save(path, ImageFormat.Jpeg);
                    MessageBox.Show("Imagem salva com sucesso");
                    // The form closes only after a successful save, and on an error it stays open
                    // for another try.
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopping the timer first keeps any later tick from reading the released capture.
            t1.Stop();
            capture?.Release();
            base.OnFormClosed(e);
        }
    }
}
