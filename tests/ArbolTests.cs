/*
 * Tests moving, deleting, expanding and switching investigations in Form1's tree. Prueba.Nodo
 * seeds datos1 directly: its int path fills n0..n5 and the unused columns are null. Each test
 * compares the tree with Filas, which lists datos1 sorted by path. A reorder or delete therefore
 * passes only if the path columns are rewritten to match the tree. As the assertions show, button5
 * moves the selected node up, button6 moves it down and button12 deletes it.
 */
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class ArbolTests
{
    /// <summary>
    /// Seeds one chapter with three children A, B and C, at paths (0,0), (0,1) and (0,2).
    /// </summary>
    static void TresSecciones()
    {
        PrepararCarpeta();
        Nodo("Capítulo 1", 1, "cap", 0);
        Nodo("A", 2, "fig", 0, 0);
        Nodo("B", 3, "tab", 0, 1);
        Nodo("C", 4, "cit", 0, 2);
    }

    [Fact]
    public void SubeYBajaUnaSeccion()
    {
        EnSta(() =>
        {
            TresSecciones();
            using (Form1 f = Abrir())
            {
                // B at (0,1) moves up and swaps with A, giving B,A,C. The selection follows the
                // moved node to index 0.
                Seleccionar(f, 0, 1);
                Clic(f, "button5");
                Assert.Equal("Capítulo 1,B,A,C", Filas());
                Assert.Equal("B", Nodo(f, 0, 0).Text);
                Assert.Same(Nodo(f, 0, 0), Control<TreeView>(f, "treeView1").SelectedNode);
                // Moving B back down restores A,B,C, and B returns to index 1.
                Clic(f, "button6");
                Assert.Equal("Capítulo 1,A,B,C", Filas());
                Assert.Equal("B", Nodo(f, 0, 1).Text);
            }
        });
    }

    [Fact]
    public void BorraSeccionesDeNivelTresYCuatroYLaBaseQuedaIgualQueElArbol()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Capítulo 1", 1, "cap", 0);
            Nodo("A", 2, "cap", 0, 0);
            Nodo("a1", 3, "fig", 0, 0, 0);
            Nodo("a2", 4, "tab", 0, 0, 1);
            Nodo("B", 5, "fig", 0, 1);
            using (Form1 f = Abrir())
            {
                // a2 sits four levels deep (root, chapter, A, a2). Deleting it shows "Nodo
                // Borrado".
                Seleccionar(f, 0, 0, 1);
                Assert.Equal(new[] { "Nodo Borrado" }, Responder(() => Clic(f, "button12"), Aceptar));
                Seleccionar(f, 0, 1);
                Responder(() => Clic(f, "button12"), Aceptar);
                Assert.Equal("Capítulo 1,A,a1", Filas());
                // Switching to investigation 2 and back reloads the tree, so the checks below read
                // what was stored, not the old nodes.
                Menu(f, "investigación2ToolStripMenuItem").PerformClick();
                Menu(f, "investigación1ToolStripMenuItem").PerformClick();
                Assert.Single(Nodo(f).Nodes);
                Assert.Single(Nodo(f, 0).Nodes);
                Assert.Single(Nodo(f, 0, 0).Nodes);
                Assert.Equal("a1", Nodo(f, 0, 0, 0).Text);
            }
        });
    }

    /// <summary>
    /// Both chapters have children with the same n1 and n2 values; only n0 tells them apart. Moving
    /// and deleting under B must leave A's rows alone.
    /// </summary>
    [Fact]
    public void MoverYBorrarEnNivelCuatroNoTocaLosHijosDeOtroCapitulo()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("A", 1, "cap", 0);
            Nodo("A1", 2, "cap", 0, 0);
            Nodo("afig", 3, "fig", 0, 0, 0);
            Nodo("atab", 4, "tab", 0, 0, 1);
            Nodo("B", 5, "cap", 1);
            Nodo("B1", 6, "cap", 1, 0);
            Nodo("bfig", 7, "fig", 1, 0, 0);
            Nodo("btab", 8, "tab", 1, 0, 1);
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 1, 0, 1);
                Clic(f, "button5");
                // btab and bfig swap inside chapter B, while afig and atab keep their order.
                Assert.Equal("A,A1,afig,atab,B,B1,btab,bfig", Filas());
                Clic(f, "button6");
                Assert.Equal("A,A1,afig,atab,B,B1,bfig,btab", Filas());
                Seleccionar(f, 1, 0, 0);
                // Deleting bfig removes only that row; A's afig still exists at (0,0,0).
                Responder(() => Clic(f, "button12"), Aceptar);
                Assert.Equal("A,A1,afig,atab,B,B1,btab", Filas());
                Assert.Equal("afig", Nodo(f, 0, 0, 0).Text);
            }
        });
    }

    /// <summary>
    /// F is a root-level node between two chapters. The expected message text here differs from the
    /// one for deeper deletes.
    /// </summary>
    [Fact]
    public void BorrarEnLaRaizCierraElHuecoYLoAgregadoDespuesQuedaEnSuSitio()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("C1", 1, "cap", 0);
            Nodo("F", 2, "fig", 1);
            Nodo("C2", 3, "cap", 2);
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 1);
                Assert.Equal(new[] { "borrar nodo" }, Responder(() => Clic(f, "button12"), Aceptar));
                // C2 shifts from n0=2 to n0=1, so the gap left by F closes.
                Assert.Equal("0,1", Filas("n0"));
                Seleccionar(f);
                // Nodes added after the delete must get paths that match the tree. Once reloaded,
                // C3 sits at index 2, G sits under C2, and C1 stays empty.
                Responder(() => Menu(f, "agregarCapítuloToolStripMenuItem").PerformClick(), Aceptar, Escribir("C3"));
                Seleccionar(f, 1);
                Responder(() => Menu(f, "agregarFiguraToolStripMenuItem").PerformClick(), Escribir("G"));
                Menu(f, "investigación2ToolStripMenuItem").PerformClick();
                Menu(f, "investigación1ToolStripMenuItem").PerformClick();
                Assert.Equal("C3", Nodo(f, 2).Text);
                Assert.Equal("G", Nodo(f, 1, 0).Text);
                Assert.Empty(Nodo(f, 0).Nodes);
            }
        });
    }

    /// <summary>
    /// datos3 uses the same column layout as datos1: six path columns, 0, text, number, type and
    /// ''.
    /// </summary>
    [Fact]
    public void CambiaDeInvestigacionYLaRecuerdaAlVolverAAbrir()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("De la uno", 1, "cap", 0);
            Sql("insert into datos3 values (0, null, null, null, null, null, 0, 'De la tres', 1, 'cap', '')");
            using (Form1 f = Abrir())
            {
                Menu(f, "investigación3ToolStripMenuItem").PerformClick();
                Assert.Equal("Investigación 3", Nodo(f).Text);
                Assert.Equal("De la tres", Nodo(f, 0).Text);
                Assert.False(Menu(f, "investigación1ToolStripMenuItem").Checked);
            }
            // A fresh Form1 opens investigation 3 again, so the choice outlives the form instance.
            using (Form1 f = Abrir())
            {
                Assert.Equal("Investigación 3", Nodo(f).Text);
                Assert.Equal("De la tres", Nodo(f, 0).Text);
                Assert.True(Menu(f, "investigación3ToolStripMenuItem").Checked);
            }
        });
    }

    /// <summary>
    /// The chapter starts expanded. Collapsing from either menu leaves the root collapsed, and
    /// expanding opens the chapter again.
    /// </summary>
    [Fact]
    public void ExpandeYContraeElArbolDesdeElMenuYElMenuContextual()
    {
        EnSta(() =>
        {
            TresSecciones();
            using (Form1 f = Abrir())
            {
                Assert.True(Nodo(f, 0).IsExpanded);
                Menu(f, "comprimirArbolToolStripMenuItem").PerformClick();
                Assert.False(Nodo(f).IsExpanded);
                Menu(f, "expandirArbolToolStripMenuItem").PerformClick();
                Assert.True(Nodo(f, 0).IsExpanded);
                Menu(f, "contraerArbolToolStripMenuItem1").PerformClick();
                Assert.False(Nodo(f).IsExpanded);
                Menu(f, "expanderArbolToolStripMenuItem1").PerformClick();
                Assert.True(Nodo(f, 0).IsExpanded);
            }
        });
    }

    /// <summary>
    /// At each boundary the program warns and changes nothing: the first child cannot go up, the
    /// last cannot go down, and a chapter cannot be moved or deleted.
    /// </summary>
    [Fact]
    public void AvisaEnLosExtremosYNoMueveNiBorraCapitulos()
    {
        EnSta(() =>
        {
            TresSecciones();
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 0, 0);
                Assert.Equal(new[] { "Ya no se puede subir más" }, Responder(() => Clic(f, "button5"), Aceptar));
                Seleccionar(f, 0, 2);
                Assert.Equal(new[] { "Ya no se puede bajar más" }, Responder(() => Clic(f, "button6"), Aceptar));
                Seleccionar(f, 0);
                // A single Responder call collects the three message boxes in the order they
                // appear.
                Assert.Equal(new[] { "No se puede mover un capítulo", "No se puede mover un capítulo", "No se puede borrar un capítulo" },
                    Responder(() => { Clic(f, "button5"); Clic(f, "button6"); Clic(f, "button12"); }, Aceptar, Aceptar, Aceptar));
                Assert.Equal("Capítulo 1,A,B,C", Filas());
            }
        });
    }

    [Fact]
    public void BorrarUnaSeccionQueNoEsLaUltimaRecorreLasDemas()
    {
        EnSta(() =>
        {
            TresSecciones();
            using (Form1 f = Abrir())
            {
                Seleccionar(f, 0, 0);
                Responder(() => Clic(f, "button12"), Aceptar);
                Assert.Equal("Capítulo 1,B,C", Filas());
                // The chapter's null n1 joins as an empty string. B and C shift from 1,2 to 0,1.
                Assert.Equal(",0,1", Filas("n1"));
                Assert.Equal("B", Nodo(f, 0, 0).Text);
                Assert.Equal(2, Nodo(f, 0).Nodes.Count);
            }
        });
    }
}
