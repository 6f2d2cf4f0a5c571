/*
 * Adds citations through the NewNode dialog that agregarCitaToolStripMenuItem opens. Llenar fills
 * that dialog, and a second input box, answered by Escribir, names the tree node. The tests check
 * the reference in "citar", the RTF file saved with it, and the in-text citation written to
 * "tesis" after a style radio button and bcontinuar.
 */
using System.IO;
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class CitaTests
{
    /// <summary>Llena NewNode como un usuario: categoría, tipo, año, autores, título y lugar.</summary>
    static void Llenar(Form d, int categoria, int indice, params string[] autores)
    {
        // The category picks the type combo by name: categoria 1 selects combo2, and categoria 0
        // selects combo1.
        Control<ComboBox>(d, "comboprincipal").SelectedIndex = categoria;
        ComboBox tipo = Control<ComboBox>(d, "combo" + (categoria + 1));
        Assert.True(tipo.Visible);
        tipo.SelectedIndex = indice;
        // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the handler
        // is invoked by hand. The Leave events below are raised the same way, because focus never
        // moves.
        Evento(tipo, "OnSelectionChangeCommitted");
        Control<RadioButton>(d, "rbautor").Checked = true;
        Control<TextBox>(d, "tanioed2").Text = "2001";
        Evento(Control<TextBox>(d, "tanioed2"), "OnLeave");
        // Authors come in pairs of first name and surnames. An odd count makes autores[i + 1]
        // throw.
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
            // mpaginas is static and can carry a value over from an earlier test, so it is cleared
            // first.
            NewNode.mpaginas = "";
            Nodo("Capítulo 1", 1, "cap", 0);
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 0);
                Responder(() => Menu(f, "agregarCitaToolStripMenuItem").PerformClick(),
                    d => Llenar(d, 1, 13, "Juan", "García López", "Ana María", "Ruiz", "Pedro", "Soto"), Escribir("García 2001"));

                Assert.Equal("García 2001", Nodo(f, 0, 0).Text);
                string referencia = Control<RichTextBox>(f, "citar").Text;
                // "Ana María" becomes the initials "A. M." in the reference.
                Assert.Equal("García, J., Ruiz, A. M. (2001)  y Soto, P.  (2001).  Título del libro.  Madrid, España: Editorial X. ", referencia);
                RichTextBox guardada = new RichTextBox();
                guardada.LoadFile("c:\\valritec\\texto1\\r2.doc", RichTextBoxStreamType.RichText);
                Assert.StartsWith(referencia, guardada.Text);
                // While the style choice is shown, the tree is disabled. bcontinuar enables it
                // again.
                Assert.True(Control<GroupBox>(f, "gbcita").Visible);
                Assert.False(Control<TreeView>(f, "treeView1").Enabled);
                // Style 4 is offered here with three authors and gives "et al." It is hidden in
                // the one-author journal case below.
                RadioButton estilo4 = Control<RadioButton>(f, "rbcita4");
                Assert.True(estilo4.Visible);
                estilo4.PerformClick();
                Clic(f, "bcontinuar");
                Assert.Equal("García et al., 2001", Control<RichTextBox>(f, "tesis").Text);
                Assert.True(Control<TreeView>(f, "treeView1").Enabled);
            }
        });
    }

    [Fact]
    public void AgregaCitaDeRevistaConArticuloVolumenYPaginas()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Capítulo 1", 1, "cap", 0);
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 0);
                Responder(() => Menu(f, "agregarCitaToolStripMenuItem").PerformClick(), d =>
                {
                    // The journal fields are filled before Llenar, because Llenar ends by clicking
                    // btnSubmit.
                    Control<TextBox>(d, "tarticulo").Text = "Aprendizaje y memoria";
                    Control<TextBox>(d, "tnumerovolumen").Text = "15";
                    Control<TextBox>(d, "tpaginas").Text = "120-135";
                    Evento(Control<TextBox>(d, "tpaginas"), "OnLeave");
                    Llenar(d, 0, 3, "Juan", "García");
                }, Escribir("García 2001"));

                Assert.Equal("García, J. (2001). Aprendizaje y memoria. Título del libro, 15, 120-135.", Control<RichTextBox>(f, "citar").Text);
                Assert.False(Control<RadioButton>(f, "rbcita4").Visible);
                Control<RadioButton>(f, "rbcita1").PerformClick();
                Clic(f, "bcontinuar");
                // The pages typed in tpaginas appear in the style 1 citation.
                Assert.Equal("(García, 2001, p. 120-135)", Control<RichTextBox>(f, "tesis").Text);
            }
        });
    }
}
