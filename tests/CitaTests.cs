using System.IO;
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class CitaTests
{
    /// <summary>Llena NewNode como un usuario: un libro completo con los autores dados.</summary>
    static void LlenarLibro(Form d, params string[] autores)
    {
        Control<ComboBox>(d, "comboprincipal").SelectedIndex = 1;
        ComboBox tipo = Control<ComboBox>(d, "combo2");
        Assert.True(tipo.Visible);
        tipo.SelectedIndex = 13;
        Evento(tipo, "OnSelectionChangeCommitted");
        Control<RadioButton>(d, "rbautor").Checked = true;
        Control<TextBox>(d, "tanioed2").Text = "2001";
        Evento(Control<TextBox>(d, "tanioed2"), "OnLeave");
        for (int i = 0; i < autores.Length; i += 2)
        {
            Control<ComboBox>(d, "cbnombreautor1").Text = autores[i];
            Control<ComboBox>(d, "cbapellidos1").Text = autores[i + 1];
            Control<Button>(d, "bagregarautor").PerformClick();
        }
        Control<ComboBox>(d, "cbtitulo").Text = "Título del libro";
        Evento(Control<ComboBox>(d, "cbtitulo"), "OnLeave");
        Control<ComboBox>(d, "cbciudad").Text = "Madrid";
        Control<ComboBox>(d, "cbpais").Text = "España";
        Control<ComboBox>(d, "cbeditorial").Text = "Editorial X";
        Control<Button>(d, "btnSubmit").PerformClick();
    }

    [Fact]
    public void AgregaCitaConTresAutoresYSuCitaEnElTexto()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            NewNode.mpaginas = "";
            Nodo("Capítulo 1", 1, "cap", 0);
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 0);
                Responder(() => Menu(f, "agregarCitaToolStripMenuItem").PerformClick(),
                    d => LlenarLibro(d, "Juan", "García López", "Ana María", "Ruiz", "Pedro", "Soto"), Escribir("García 2001"));

                Assert.Equal("García 2001", Nodo(f, 0, 0).Text);
                string referencia = Control<RichTextBox>(f, "citar").Text;
                Assert.Equal("García, J., Ruiz, A. M. (2001)  y Soto, P.  (2001).  Título del libro.  Madrid, España: Editorial X. ", referencia);
                RichTextBox guardada = new RichTextBox();
                guardada.LoadFile("c:\\valritec\\texto1\\r2.doc", RichTextBoxStreamType.RichText);
                Assert.StartsWith(referencia, guardada.Text);
                Assert.True(Control<GroupBox>(f, "gbcita").Visible);
                Assert.False(Control<TreeView>(f, "treeView1").Enabled);
                RadioButton estilo4 = Control<RadioButton>(f, "rbcita4");
                Assert.True(estilo4.Visible);
                estilo4.PerformClick();
                Clic(f, "bcontinuar");
                Assert.Equal("García et al., 2001", Control<RichTextBox>(f, "tesis").Text);
                Assert.True(Control<TreeView>(f, "treeView1").Enabled);
            }
        });
    }
}
