/*
 * Checks that the arrow keys on NewNode's type combos show the matching RTF example in "ejemplo".
 * The test copies the example files first. It opens NewNode directly and calls Form1's private
 * ocultargroupbox on it by reflection, instead of going through the menu.
 */
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

public class EjemplosTests
{
    /// <summary>
    /// La tecla llega al manejador de KeyDown del combo antes de que el combo mueva su selección,
    /// como en Windows (el ComboBox de Mono la mueve antes de avisar).
    /// </summary>
    static string Tecla(NewNode n, ComboBox combo, Keys tecla)
    {
        // The handler name is built from the combo, for example "combo2_KeyDown". The test never
        // moves the selection, so the handler sees the index set beforehand.
        Llamar(n, combo.Name + "_KeyDown", combo, new KeyEventArgs(tecla));
        return Control<RichTextBox>(n, "ejemplo").Text;
    }

    [Fact]
    public void LasFlechasMuestranElEjemploDeCadaTipoHastaLosExtremos()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            CopiarEjemplos();
            using (Form1 f = new Form1())
            using (NewNode n = new NewNode())
            {
                Llamar(f, "ocultargroupbox", n);
                n.Show();
                n.comboprincipal.SelectedIndex = 1;
                ComboBox libros = Control<ComboBox>(n, "combo2");
                Assert.StartsWith("Álvarez, R. (2005). Memoria.", Tecla(n, libros, Keys.Down));
                Assert.True(Control<RichTextBox>(n, "ejemplo").Visible);
                libros.SelectedIndex = 13;
                Assert.StartsWith("Blanco, E. (2011).", Tecla(n, libros, Keys.Down));
                Assert.StartsWith("Dupont, J. (2003).", Tecla(n, libros, Keys.Up));
                libros.SelectedIndex = 19;
                // The test name and this check treat index 19 as the lower end: Down there still
                // shows an example.
                Assert.StartsWith("Freire, P. (2005).", Tecla(n, libros, Keys.Down));
                libros.SelectedIndex = 0;
                // Up at index 0 still shows the first example instead of failing.
                Assert.StartsWith("Álvarez, R. (2005).", Tecla(n, libros, Keys.Up));

                // Category 8 uses combo9. Its examples come from the "9_" files, which
                // CopiarEjemplos copies under "Ejemplos" with a capital E.
                n.comboprincipal.SelectedIndex = 8;
                ComboBox electronicos = Control<ComboBox>(n, "combo9");
                electronicos.SelectedIndex = 15;
                Assert.StartsWith("Canal Educativo. (2011", Tecla(n, electronicos, Keys.Down));
            }
        });
    }
}
