/*
 * Opens Form1 over a seeded datos1 and checks that investigation 1 loads by default. Its root is
 * named "Investigación 1", its chapters follow n0 with their subsections under them, and its menu
 * item is checked.
 */
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class InicioTests
{
    [Fact]
    public void AbreLaInvestigacionGuardadaConSuArbol()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Introducción", 1, "cap", 0);
            // Path (0,0) makes Antecedentes a child of Introducción.
            Nodo("Antecedentes", 2, "cap", 0, 0);
            Nodo("Marco", 3, "cap", 1);
            using (Form1 f = Abrir())
            {
                TreeNode raiz = Nodo(f);
                Assert.Equal("Investigación 1", raiz.Text);
                Assert.Equal("Introducción", Nodo(f, 0).Text);
                Assert.Equal("Antecedentes", Nodo(f, 0, 0).Text);
                Assert.Equal("Marco", Nodo(f, 1).Text);
                Assert.True(Menu(f, "investigación1ToolStripMenuItem").Checked);
            }
        });
    }
}
