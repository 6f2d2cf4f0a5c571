/*
 * Checks whole-document features of the main form: compiling the thesis with its references, the
 * screen capture window and the information box. The compile test saves text on a chapter and two
 * citation nodes, loads the resulting tesiscompleta.doc as RTF, and checks only that the expected
 * pieces appear in the expected order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class TesisTests
{
    /// <summary>
    /// Selects the node at camino, puts texto into the named box and clicks boton. The tests use
    /// button7 with tesis and button8 with citar.
    /// </summary>
    static void Escribir(Form1 f, string caja, string texto, string boton, params int[] camino)
    {
        Seleccionar(f, camino);
        Control<RichTextBox>(f, caja).Text = texto;
        Clic(f, boton);
    }

    [Fact]
    public void CompilaLaTesisConSusReferenciasEnOrdenAlfabetico()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Capítulo 1", 1, "cap", 0);
            Nodo("Ruiz 2005", 2, "cit", 0, 0);
            Nodo("García 2001", 3, "cit", 0, 1);
            // The surnames are set directly in datos1, and the node order puts Ruiz first, so the
            // expected order García, Ruiz follows the surnames.
            Sql("update datos1 set ApAutor = 'Ruiz' where numregistro = 2");
            Sql("update datos1 set ApAutor = 'García' where numregistro = 3");
            using (Form1 f = Abrir())
            {
                Escribir(f, "tesis", "Texto del capítulo", "button7", 0);
                Escribir(f, "citar", "Ruiz, P. (2005). Otro libro.", "button8", 0, 0);
                Escribir(f, "citar", "García, J. (2001). Un libro.", "button8", 0, 1);
                // Mono no puede abrir el documento con el programa asociado: process1.Start falla.
                Responder(() => Record.Exception(() => Clic(f, "button11")));
            }
            RichTextBox tesis = new RichTextBox();
            tesis.LoadFile("C:\\valritec\\texto1\\tesiscompleta.doc", RichTextBoxStreamType.RichText);
            string[] orden = { "Investigación 1", "Capítulo 1", "Texto del capítulo", "Referencias", "García, J. (2001). Un libro.", "Ruiz, P. (2005). Otro libro." };
            // Each piece must be found and the positions must rise, so García's reference has to
            // precede Ruiz's.
            int[] posiciones = orden.Select(t => tesis.Text.IndexOf(t)).ToArray();
            Assert.DoesNotContain(-1, posiciones);
            Assert.Equal(posiciones.OrderBy(p => p), posiciones);
        });
    }

    [Fact]
    public void CapturaLaPantallaBajoLaVentanaDeCaptura()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            using (Form1 f = Abrir())
            {
                Form2 captura = null;
                Assert.Empty(Responder(() => Clic(f, "button10"), d => { captura = (Form2)d; Evento(d, "OnClick"); }));
                Assert.Equal(captura.ClientSize, captura.BackgroundImage.Size);
                Assert.Equal("\n", Control<RichTextBox>(f, "tesis").Text);
            }
        });
    }

    [Fact]
    public void MuestraLaInformacion()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            using (Form1 f = Abrir())
            {
                Menu(f, "informaciónToolStripMenuItem").PerformClick();
                // Single fails if the menu opened no AboutBox1 or more than one.
                AboutBox1 acerca = Application.OpenForms.OfType<AboutBox1>().Single();
                acerca.Controls.OfType<Button>().Single(b => b.Text == "Aceptar").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<AboutBox1>());
            }
        });
    }
}
