using System;
using System.Windows.Forms;

namespace Valvotia
{
    /// <summary>
    /// Ventana de información del programa.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pressing Enter also closes the box, because okButton is the form's AcceptButton.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.Label labelDescripcion;
        private System.Windows.Forms.Button okButton;

        private void InitializeComponent()
        {
            this.labelDescripcion = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDescripcion
            // 
            this.labelDescripcion.Location = new System.Drawing.Point(12, 12);
            this.labelDescripcion.Name = "labelDescripcion";
            this.labelDescripcion.Size = new System.Drawing.Size(360, 60);
            this.labelDescripcion.Text = "Redacción de tesis: capítulos, secciones, citas, figuras y tablas, con referencias en estilo APA.";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(290, 80);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(82, 26);
            this.okButton.Text = "Aceptar";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(384, 118);
            this.Controls.Add(this.labelDescripcion);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Información";
            this.ResumeLayout(false);
        }
    }
}
