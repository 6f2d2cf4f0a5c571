/*
 * Checks editing features of the main form: saving and reloading a node's body and reference text,
 * inserting a title, and changing the font, color and background of the selected text through the
 * form's dialogs. The text test also deletes r2.doc to show that the body still loads when the
 * reference file is gone. The style test sets each dialog's value through the form's own dialog
 * fields before opening it. Aceptar, or closing without it, then decides whether the value is
 * applied.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class TextoTests
{
    [Fact]
    public void GuardaYVuelveACargarTextoYReferenciaDelNodo()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Capítulo 1", 1, "cap", 0);
            Nodo("Sección", 2, "cap", 0, 0);
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 0, 0);
                Control<RichTextBox>(f, "tesis").Text = "Cuerpo de la sección";
                Control<RichTextBox>(f, "citar").Text = "Referencia de la sección";
                Clic(f, "button7");
                Seleccionar(f, 0);
                // Moving to the parent clears tesis, so the next check shows the text was reloaded
                // rather than left in the box.
                Assert.Equal("", Control<RichTextBox>(f, "tesis").Text);
                Seleccionar(f, 0, 0);
                Assert.StartsWith("Cuerpo de la sección", Control<RichTextBox>(f, "tesis").Text);
                Assert.StartsWith("Referencia de la sección", Control<RichTextBox>(f, "citar").Text);
                // Sin archivo de referencia, el cuerpo se carga igual.
                File.Delete("c:\\valritec\\texto1\\r2.doc");
                // Selecting the parent and then the section again forces a reload after the file
                // is deleted.
                Seleccionar(f, 0);
                Seleccionar(f, 0, 0);
                Assert.StartsWith("Cuerpo de la sección", Control<RichTextBox>(f, "tesis").Text);
            }
        });
    }

    [Fact]
    public void InsertaElTituloEnElTexto()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            using (Form1 f = Abrir())
            {
                Control<RichTextBox>(f, "titulol").Text = "Título";
                Control<RichTextBox>(f, "titulo2").Text = "Subtítulo";
                // Only containment is checked, not where the titles go or how they are formatted.
                Clic(f, "button2");
                Assert.Contains("Título", Control<RichTextBox>(f, "tesis").Text);
                Assert.Contains("Subtítulo", Control<RichTextBox>(f, "tesis").Text);
            }
        });
    }

    [Fact]
    public void CambiaFuenteColorYFondoDeLaSeleccion()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            using (Form1 f = Abrir())
            {
                RichTextBox tesis = Control<RichTextBox>(f, "tesis");
                tesis.Text = "texto";
                // SelectAll makes the whole text the selection that the three dialogs act on.
                tesis.SelectAll();
                ((FontDialog)Campo(f, "fontDialog1")).Font = new Font(FontFamily.GenericSerif, 20, FontStyle.Bold);
                Responder(() => Menu(f, "cambiarEstiloToolStripMenuItem").PerformClick(), Aceptar);
                Assert.Equal(20, tesis.SelectionFont.Size);
                Assert.True(tesis.SelectionFont.Bold);
                ((ColorDialog)Campo(f, "colorDialog1")).Color = Color.Red;
                Responder(() => Menu(f, "cambiarColorToolStripMenuItem").PerformClick(), Aceptar);
                Assert.Equal(Color.Red.ToArgb(), tesis.SelectionColor.ToArgb());
                ((ColorDialog)Campo(f, "colorDialog1")).Color = Color.Yellow;
                Responder(() => Menu(f, "cambiarColorDeFondoToolStripMenuItem").PerformClick(), Aceptar);
                Assert.Equal(Color.Yellow.ToArgb(), tesis.SelectionBackColor.ToArgb());
                // Cancelar no cambia nada.
                ((FontDialog)Campo(f, "fontDialog1")).Font = new Font(FontFamily.GenericSerif, 30);
                ((ColorDialog)Campo(f, "colorDialog1")).Color = Color.Blue;
                // Each dialog closes without Aceptar, so size 20, red and yellow must remain even
                // though 30 and blue were set.
                Responder(() => Menu(f, "cambiarEstiloToolStripMenuItem").PerformClick());
                Responder(() => Menu(f, "cambiarColorToolStripMenuItem").PerformClick());
                Responder(() => Menu(f, "cambiarColorDeFondoToolStripMenuItem").PerformClick());
                Assert.Equal(20, tesis.SelectionFont.Size);
                Assert.Equal(Color.Red.ToArgb(), tesis.SelectionColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), tesis.SelectionBackColor.ToArgb());
            }
        });
    }
}
