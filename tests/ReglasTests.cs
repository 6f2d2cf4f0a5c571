/*
 * Checks how the main form builds a reference and its in-text citation from what is entered on a
 * NewNode form: author lists, corporate or missing author, how titles close, place and publisher,
 * and the citation style picked with the rbcita buttons. Several tests fill a NewNode, run one
 * named step of the form with it, and compare the text left in citar or tesis. ConCita gives those
 * tests their starting point: prepared data with one node of kind cit, opened and selected. Every
 * test body runs inside EnSta. Some steps also read back rows stored in datos1 or
 * tablanombreautor.
 */
using System.Linq;
using System.Windows.Forms;
using Valvotia;
using Xunit;
using static Prueba;

/// <summary>Las reglas con que se arma una referencia y su cita en el texto.</summary>
public class ReglasTests
{
    /// <summary>Un NewNode con autores agregados con su botón: nombre, apellidos, año, Junior.</summary>
    static NewNode Autores(params object[] datos)
    {
        NewNode n = new NewNode();
        n.Show();
        Control<RadioButton>(n, "rbautor").Checked = true;
        // Each author uses four consecutive entries, so datos.Length must be a multiple of four,
        // and the casts throw unless the entries come as string, string, string, bool. Each pass
        // overwrites the same four controls and clicks bagregarautor once. For example, eight
        // entries give two clicks and two authors.
        for (int i = 0; i < datos.Length; i += 4)
        {
            Control<ComboBox>(n, "cbnombreautor1").Text = (string)datos[i];
            Control<ComboBox>(n, "cbapellidos1").Text = (string)datos[i + 1];
            Control<TextBox>(n, "tanioed2").Text = (string)datos[i + 2];
            Control<CheckBox>(n, "checkBox1").Checked = (bool)datos[i + 3];
            Control<Button>(n, "bagregarautor").PerformClick();
        }
        return n;
    }

    /// <summary>
    /// citar is cleared first so that only what funcionautores writes for this NewNode is returned,
    /// with no text left from an earlier call.
    /// </summary>
    static string Autores(Form1 f, NewNode n)
    {
        RichTextBox citar = Control<RichTextBox>(f, "citar");
        citar.Clear();
        Llamar(f, "funcionautores", n);
        return citar.Text;
    }

    /// <summary>
    /// Opens the form at path 0 on a single cit node titled García 2001, which is where the
    /// reference tests start.
    /// </summary>
    static Form1 ConCita()
    {
        PrepararCarpeta();
        Nodo("García 2001", 1, "cit", 0);
        Form1 f = Abrir();
        Seleccionar(f, 0);
        return f;
    }

    /// <summary>
    /// Runs one, two and four authors through funcionautores and checks the reference text, the
    /// apellidoscita field, and when rbcita4 becomes visible.
    /// </summary>
    [Fact]
    public void FuncionautoresConUnoDosYVariosAutores()
    {
        EnSta(() =>
        {
            using (Form1 f = ConCita())
            {
                // El grupo de estilos se ve, para ver cuándo aparece el estilo 4.
                Control<GroupBox>(f, "gbcita").Visible = true;
                Assert.Equal("García, J. (2001). ", Autores(f, Autores("Juan", "García López", "2001", false)));
                // The reference used only the first surname, but datos1 still stores the full
                // García López.
                Assert.Equal("García López", Sql("select ApAutor from datos1").Rows[0][0]);
                Assert.False(Control<RadioButton>(f, "rbcita4").Visible);
                // Each given name adds one initial, so John Paul gives J. P. The Junior box adds
                // Jr. after the initials.
                Assert.Equal("Smith, J. P., Jr.  (2001). ", Autores(f, Autores("John Paul", "Smith", "2001", true)));
                // The given name No disponible leaves the reference empty.
                Assert.Equal("", Autores(f, Autores("No disponible", "Nadie", "2001", false)));
                // Un nombre en blanco no deja iniciales.
                Assert.Equal("García, . (2001). ", Autores(f, Autores("", "García", "2001", false)));
                // With two authors the second is joined by y, and apellidoscita keeps only the two
                // surnames.
                Assert.Equal("García, J.  (2001) y Ruiz, A. (2002). ", Autores(f, Autores("Juan", "García", "2001", false, "Ana", "Ruiz", "2002", false)));
                Assert.Equal("García y Ruiz", Campo(f, "apellidoscita"));
                Assert.False(Control<RadioButton>(f, "rbcita4").Visible);
                Assert.Equal("García, J., Ruiz, A. (2001) , Soto, P. (2001)  y Vega, L.  (2001). ",
                    Autores(f, Autores("Juan", "García", "2001", false, "Ana", "Ruiz", "2001", false, "Pedro", "Soto", "2001", false, "Luis", "Vega", "2001", false)));
                Assert.Equal("García, Ruiz, Soto y Vega", Campo(f, "apellidoscita"));
                // Four authors are joined by commas with y before the last one. rbcita4 now shows,
                // where it stayed hidden for one and two authors.
                Assert.True(Control<RadioButton>(f, "rbcita4").Visible);
                // Cada autor lleva el Jr. de su propia fila.
                Assert.Equal("Perez, A., Jr., Gomez, L. (2015)  y Diaz, M., Jr.  (2015). ",
                    Autores(f, Autores("Ana", "Perez", "2015", true, "Luis", "Gomez", "2015", false, "Maria", "Diaz", "2015", true)));
            }
        });
    }

    [Fact]
    public void AutorCorporativoYSinAutorPonenNombreYAnioEnLaReferenciaYEnLaCita()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Capítulo 1", 1, "cap", 0);
            using (Form1 f = Abrir())
            {
                // The three arrays are read with the same index i. Entry 0 of each is the
                // corporate author case and entry 1 is the case with no author.
                string[] opciones = { "rbautorcorporativo", "rbsinautor" };
                string[] referencias = { "Ministerio de Educacion. (2010).  Informe anual.  Caracas, Venezuela: Autor ",
                    " Informe anual. (2010). Caracas, Venezuela: Autor " };
                string[] citas = { "Ministerio de Educacion (2010)", "Informe anual (2010)" };
                for (int i = 0; i < 2; i++)
                {
                    Seleccionar(f, 0);
                    Responder(() => Menu(f, "agregarCitaToolStripMenuItem").PerformClick(), d =>
                    {
                        // The indices pick the reference kind in the dialog.
                        // OnSelectionChangeCommitted is raised by hand because setting
                        // SelectedIndex from code does not raise that event.
                        Control<ComboBox>(d, "comboprincipal").SelectedIndex = 2;
                        Control<ComboBox>(d, "combo3").SelectedIndex = 5;
                        Evento(Control<ComboBox>(d, "combo3"), "OnSelectionChangeCommitted");
                        Control<RadioButton>(d, opciones[i]).Checked = true;
                        Control<TextBox>(d, "tinstitucion").Text = "Ministerio de Educacion";
                        Control<TextBox>(d, "tanioed2").Text = "2010";
                        // OnLeave is raised so the year and title handlers run as they would when
                        // focus moves on.
                        Evento(Control<TextBox>(d, "tanioed2"), "OnLeave");
                        Control<ComboBox>(d, "cbtitulo").Text = "Informe anual";
                        Evento(Control<ComboBox>(d, "cbtitulo"), "OnLeave");
                        Control<ComboBox>(d, "cbciudad").Text = "Caracas";
                        Control<ComboBox>(d, "cbpais").Text = "Venezuela";
                        Control<ComboBox>(d, "cbeditorial").Text = "Autor";
                        Control<Button>(d, "btnSubmit").PerformClick();
                    }, Escribir("Informe"));
                    // Without an author, the title takes the author's place before the year. The
                    // corporate case starts with the institution instead.
                    Assert.Equal(referencias[i], Control<RichTextBox>(f, "citar").Text);
                    Control<RadioButton>(f, "rbcita2").PerformClick();
                    Clic(f, "bcontinuar");
                    Assert.Equal(citas[i], Control<RichTextBox>(f, "tesis").Text);
                }
                // After an empty first entry, ApAutor holds the institution for the corporate
                // reference and the title for the one without an author.
                Assert.Equal(",Ministerio de Educacion,Informe anual", Filas("ApAutor"));
            }
        });
    }

    /// <summary>
    /// tituloOK appends the title after what citar already holds. A plain title ends with a period,
    /// a journal title ends with a comma, and a title ending in a question mark gets no extra
    /// period.
    /// </summary>
    [Fact]
    public void TituloOKCierraSegunRevistaOInterrogacion()
    {
        EnSta(() =>
        {
            using (Form1 f = ConCita())
            {
                RichTextBox citar = Control<RichTextBox>(f, "citar");
                NewNode n = new NewNode();
                n.ttitulo.Text = "Un libro";
                citar.Text = "A.";
                Llamar(f, "tituloOK", n);
                Assert.Equal("A. Un libro. ", citar.Text);
                n.esrevista = true;
                citar.Text = "A.";
                Llamar(f, "tituloOK", n);
                Assert.Equal("A. Un libro, ", citar.Text);
                // The call resets esrevista, so a later call closes with a period again unless the
                // flag is set anew.
                Assert.False(n.esrevista);
                n.ttitulo.Text = "¿Por qué?";
                citar.Text = "A.";
                Llamar(f, "tituloOK", n);
                Assert.Equal("A. ¿Por qué? ", citar.Text);
            }
        });
    }

    /// <summary>Lo que lugarOK agrega con los datos editoriales que deja NewNode al registrar.</summary>
    static string Lugar(Form1 f, string tipo, string ciudad, string estado, string pais, string edicion = "")
    {
        NewNode n = new NewNode();
        n.Show();
        n.cbciudad.Text = ciudad;
        n.cbestado.Text = estado;
        n.cbpais.Text = pais;
        n.cbeditorial.Text = "Editorial X";
        n.tedicion.Text = edicion;
        Control<Button>(n, "btnSubmit").PerformClick();
        // tiporef is static and is set after the submit, so it picks the format lugarOK uses. It
        // keeps its value after this helper returns.
        NewNode.tiporef = tipo;
        RichTextBox citar = Control<RichTextBox>(f, "citar");
        citar.Clear();
        // lugarOK takes no NewNode, so datosedit has to run first with n.
        Llamar(f, "datosedit", n);
        Llamar(f, "lugarOK");
        return citar.Text;
    }

    [Fact]
    public void LugarOKSegunLosDatosDeLugarYElTipo()
    {
        EnSta(() =>
        {
            using (Form1 f = ConCita())
            {
                // For type 2_13, the city, state and country are joined by commas, skipping empty
                // ones, followed by a colon, the publisher and a period. With all three empty,
                // only the colon remains.
                Assert.Equal(" Madrid, España: Editorial X. ", Lugar(f, "2_13", "Madrid", "", "España"));
                Assert.Equal(" Madrid: Editorial X. ", Lugar(f, "2_13", "Madrid", "", ""));
                Assert.Equal(" Austin, TX, EUA: Editorial X. ", Lugar(f, "2_13", "Austin", "TX", "EUA"));
                Assert.Equal(" TX, EUA: Editorial X. ", Lugar(f, "2_13", "", "TX", "EUA"));
                Assert.Equal(" Austin, TX: Editorial X. ", Lugar(f, "2_13", "Austin", "TX", ""));
                Assert.Equal(" TX: Editorial X. ", Lugar(f, "2_13", "", "TX", ""));
                Assert.Equal(" España: Editorial X. ", Lugar(f, "2_13", "", "", "España"));
                Assert.Equal(" : Editorial X. ", Lugar(f, "2_13", "", "", ""));
                // An edition is written in parentheses before the place.
                Assert.Equal("(2a. ed.).  Madrid: Editorial X. ", Lugar(f, "2_13", "Madrid", "", "", "2a. ed."));
                // Type 3_5 drops the final period. Type 5_0 drops the colon and the space before
                // the publisher.
                Assert.Equal(" Madrid: Editorial X ", Lugar(f, "3_5", "Madrid", "", ""));
                Assert.Equal(" MadridEditorial X.", Lugar(f, "5_0", "Madrid", "", ""));
            }
        });
    }

    [Fact]
    public void CadaEstiloEscribeSuCitaEnElTexto()
    {
        EnSta(() =>
        {
            using (Form1 f = ConCita())
            {
                NewNode n = Autores("Juan", "García", "2001", false, "Ana", "Ruiz", "2001", false);
                // manioed2 and mpaginas are static, so they are set on the type. mpaginas changes
                // per case, and the empty value shows that no page leaves out the p. part.
                NewNode.manioed2 = "2001";
                // Each row gives the page, the style number and the citation expected after the
                // existing text. Style 1 puts names, year and page in parentheses. Style 2 puts
                // only the year in parentheses. Style 3 adds the text Escribir cita and the page
                // after the year.
                string[,] casos = { { "15", "1", "(García y Ruiz, 2001, p. 15)" }, { "", "1", "(García y Ruiz, 2001)" },
                    { "15", "2", "García y Ruiz (2001)" }, { "15", "3", "García y Ruiz (2001) Escribir cita (p. 15) " } };
                for (int i = 0; i < casos.GetLength(0); i++)
                {
                    NewNode.mpaginas = casos[i, 0];
                    // Autores is run again for each case before the style button is clicked.
                    Autores(f, n);
                    Control<GroupBox>(f, "gbcita").Visible = true;
                    Control<RadioButton>(f, "rbcita" + casos[i, 1]).PerformClick();
                    Assert.True(Control<Button>(f, "bcontinuar").Visible);
                    // La cita se agrega tras lo que ya se escribió.
                    Control<RichTextBox>(f, "tesis").Text = "Texto. ";
                    Clic(f, "bcontinuar");
                    Assert.Equal("Texto. " + casos[i, 2], Control<RichTextBox>(f, "tesis").Text);
                }
            }
        });
    }

    /// <summary>
    /// The agregarCita item is disabled with nothing selected and on the fig node. It is enabled on
    /// the root and on the chapter.
    /// </summary>
    [Fact]
    public void ElMenuAgregarSoloSirveEnCapitulosYEnLaRaiz()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            Nodo("Capítulo 1", 1, "cap", 0);
            Nodo("Figura", 2, "fig", 0, 0);
            using (Form1 f = Abrir())
            {
                ToolStripMenuItem cita = Menu(f, "agregarCitaToolStripMenuItem");
                Assert.False(cita.Enabled);
                Seleccionar(f);
                Assert.True(cita.Enabled);
                Seleccionar(f, 0, 0);
                Assert.False(cita.Enabled);
                Seleccionar(f, 0);
                Assert.True(cita.Enabled);
            }
        });
    }

    [Fact]
    public void LosNombresDeAutorSeGuardanUnaVezYLlenanLaLista()
    {
        EnSta(() =>
        {
            PrepararCarpeta();
            NewNode n = new NewNode();
            ComboBox nombre = Control<ComboBox>(n, "cbnombreautor1");
            nombre.Text = "Juan";
            // OnLeave is raised twice with the same name, yet the table holds Juan once, so a
            // repeated name is not stored again.
            Evento(nombre, "OnLeave");
            Evento(nombre, "OnLeave");
            nombre.Text = "Ana";
            Evento(nombre, "OnLeave");
            Assert.Equal(new object[] { "Juan", "Ana" }, Sql("select regnombreautor from tablanombreautor").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            using (NewNode otro = new NewNode())
            {
                otro.Show();
                // A second NewNode lists the stored names with Ana before Juan, while the table
                // keeps them in the order they were entered.
                Assert.Equal(new object[] { "Ana", "Juan" }, Control<ComboBox>(otro, "cbnombreautor1").Items.Cast<object>());
            }
        });
    }
}
