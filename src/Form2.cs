using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valvotia
{
    /// <summary>
    /// Ventana de captura: se coloca sobre la zona de la pantalla que se quiere grabar. Un clic
    /// copia lo que hay debajo en BackgroundImage y la cierra; button10_Click lee esa imagen.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Click(object sender, EventArgs e)
        {
            Rectangle zona = RectangleToScreen(ClientRectangle);
            // La ventana se oculta antes de copiar, para que no salga en la imagen.
            Hide();
            Bitmap imagen = new Bitmap(zona.Width, zona.Height);
            using (Graphics g = Graphics.FromImage(imagen))
            {
                g.CopyFromScreen(zona.Location, Point.Empty, zona.Size);
            }
            BackgroundImage = imagen;
            Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form2
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coloca la ventana sobre la zona y haz clic para capturar";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.Form2_Click);
            this.ResumeLayout(false);
        }
    }
}
