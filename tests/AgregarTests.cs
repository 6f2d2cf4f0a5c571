/*
 * Drives Form1's add menu items through their modal dialogs and then checks both treeView1 and the
 * datos1 table. Responder answers the dialogs in the order they open: Aceptar confirms a message
 * box and Escribir types into an input box and clicks OK.
 */
using System.Linq;
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class AgregarTests
{
    [Fact]
    public void AgregaCapituloSeccionesFiguraYTablaConSusFilas()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            using (Form1 f = Abrir())
            {
                Seleccionar(f);
                // With the root selected, adding a chapter shows a message box and then an input
                // box. The new node becomes the first child of the root.
                Responder(() => Menu(f, "agregarCapítuloToolStripMenuItem").PerformClick(), Aceptar, Escribir("Capítulo 1"));
                Responder(() => Menu(f, "agregarCapítuloToolStripMenuItem").PerformClick(), Aceptar, Escribir("Sección A"));
                // The chapter is selected again before each add, so the sections, figure and table
                // all land under it in the order they were added.
                Seleccionar(f, 0);
                Responder(() => Menu(f, "agregarCapítuloToolStripMenuItem").PerformClick(), Aceptar, Escribir("Sección B"));
                Seleccionar(f, 0);
                Responder(() => Menu(f, "agregarFiguraToolStripMenuItem").PerformClick(), Escribir("Figura 1"));
                Seleccionar(f, 0);
                // The assertions find one table and five rows in total, so the empty name adds no
                // node.
                Responder(() => Menu(f, "agregarTablaToolStripMenuItem").PerformClick(), Escribir(""));
                Responder(() => Menu(f, "agregarTablaToolStripMenuItem").PerformClick(), Escribir("Tabla 1"));

                Assert.Equal("Sección A", Nodo(f, 0, 0).Text);
                Assert.Equal("Sección B", Nodo(f, 0, 1).Text);
                Assert.Equal("Figura 1", Nodo(f, 0, 2).Text);
                Assert.Equal("Tabla 1", Nodo(f, 0, 3).Text);
                Assert.Same(Nodo(f, 0, 3), Control<TreeView>(f, "treeView1").SelectedNode);
            }
            // The form is disposed by now. Filas sorts by n0..n5, so this order is the order of
            // the tree paths.
            Assert.Equal("Capítulo 1,Sección A,Sección B,Figura 1,Tabla 1", Filas());
            // Record numbers 1 to 5 follow the order of the adds, and a section added through the
            // chapter item is stored as "cap".
            Assert.Equal("cap,cap,cap,fig,tab", string.Join(",", new[] { 1, 2, 3, 4, 5 }.Select(n => Sql("select tiporef from datos1 where numregistro = ?", n).Rows[0][0])));
        });
    }
}
