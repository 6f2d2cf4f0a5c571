/*
 * A Windows Forms window that keeps a research work as a tree of chapters, citations, figures and
 * tables. Each tree node is a row in the OLE DB table datos1 to datos5, chosen by the current
 * investigation number, and has two RTF files under c:\valritec\texto{n}: r{numero}.doc for the
 * reference and {numero}.doc for the body. Form1_Load reads the investigation number and rebuilds
 * the tree from the rows. Selecting a node sets numerodenodo and loads its two files into citar
 * and tesis. The add menu handlers set ntipo and imagennodo, then call
 * agregarToolStripMenuItem_Click, which stores the new row and, for a citation, builds its
 * reference with tituloOK and lugarOK. button7_Click and button8_Click write the files back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using Microsoft.VisualBasic;

namespace Valvotia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs from 1 to 5. It picks the datos table, the texto folder and the checked
        /// investigation menu item.
        /// </summary>
        int numeroinvestigacion = 1;
        /// <summary>
        /// Depth count from treeView1_AfterSelect, where the root counts as 1, capped at 6.
        /// </summary>
        int numeronivel = 0;
        // -2 es la raíz, o ningún nodo.
        int numerodenodo = -2;
        /// <summary>
        /// Image index and node type pair, set by the add menu handlers just before they call
        /// agregarToolStripMenuItem_Click: 0 "cap", 1 "cit", 2 "fig", 3 "tab".
        /// </summary>
        int imagennodo = 0;
        int vnumregistro = 0;
        string ntipo = "";
        string nombretesis = "";
        /// <summary>
        /// Each query opens its own connection from this string and closes it after Fill, so the
        /// connection and adapter fields only hold the last query's objects.
        /// </summary>
        string conexion = Properties.Settings.Default.base1ConnectionString;
        string apellidoautor = "";
        string sinapellido = "";
        string apellidocitasolo = "";
        string apellidoscita = "";
        string apellidocita = "";
        string primerapellidosinespacio = "";
        /// <summary>
        /// Node from the last AfterSelect.
        /// </summary>
        TreeNode nodoseleccionado;
        OleDbConnection datosregistro;
        OleDbConnection datosregistro1;
        OleDbDataAdapter datosregistroadap;
        OleDbDataAdapter datosregistroadap1;
        DataTable datostabla = new DataTable();
        DataTable datostabla1 = new DataTable();
        DataTable datostabla2 = new DataTable();
        DataTable datostabla3 = new DataTable();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Al abrir la ventana abre la investigación guardada en la tabla investigacion. En cada
        /// llamada lee datos1..datos5 en orden n0..n5 y cuelga cada fila bajo la raíz.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Las recargas llaman con sender null; sólo el evento Load trae la ventana.
            if (sender != null)
            {
                string consulta = "Select * FROM investigacion";
                datosregistro1 = new OleDbConnection(conexion);
                datosregistro1.Open();
                datosregistroadap1 = new OleDbDataAdapter(consulta, datosregistro1);
                datostabla3.Clear();
                datosregistroadap1.Fill(datostabla3);
                datosregistro1.Close();
                // Column 1 of the first row must hold a value from 1 to 5. An empty table throws
                // at Rows[0], and any other number throws when it indexes investigaciones below.
                numeroinvestigacion = Convert.ToInt16(datostabla3.Rows[0][1]);
                // Array position k - 1 holds the menu item for investigation k.
                ToolStripMenuItem[] investigaciones = { investigación1ToolStripMenuItem, investigación2ToolStripMenuItem,
                    investigación3ToolStripMenuItem, investigación4ToolStripMenuItem, investigación5ToolStripMenuItem };
                investigaciones[numeroinvestigacion - 1].Checked = true;
                inicializar();
            }

            // The table name is built from the number, so investigation 3 reads datos3. The sort
            // puts every node after the nodes on its path.
            string ordenar = "Select * FROM datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";
            datosregistro = new OleDbConnection(conexion);
            datosregistro.Open();
            datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
            datostabla1.Clear();
            datosregistroadap.Fill(datostabla1);
            datosregistro.Close();

            // Una fila con k columnas n llenas es un nodo de nivel k bajo la raíz. Por el orden de
            // la consulta su padre es el último nodo puesto en el nivel k - 1.
            TreeNode[] ultimo = new TreeNode[7];
            // Level 0 is the root, which inicializar creates on Load. On a reload with a null
            // sender the tree is not cleared here, so rows are added under whatever Nodes[0]
            // holds.
            ultimo[0] = treeView1.Nodes[0];
            foreach (DataRow fila in datostabla1.Rows)
            {
                int nivel = 0;
                // Counts leading non-null cells and so relies on the table's first six columns
                // being n0..n5. With n0 = 0, n1 = 2 and n2 NULL, nivel is 2: the node goes under
                // ultimo[1] and becomes ultimo[2]. Six filled columns give 6, which is why ultimo
                // has seven slots.
                while (nivel < 6 && fila[nivel] != DBNull.Value)
                {
                    nivel = nivel + 1;
                }
                int imagen = Convert.ToInt32(fila["imagen"]);
                TreeNode nodo = new TreeNode(Convert.ToString(fila["texto"]), imagen, imagen);
                // Name holds the record number. AfterSelect turns it into numerodenodo, which
                // names the node's files, so it must fit in an Int16.
                nodo.Name = Convert.ToString(fila["numregistro"]);
                // The stored type comes back as the Tag, and AfterSelect checks it for "cap" and
                // for empty.
                nodo.Tag = Convert.ToString(fila["tiporef"]);
                ultimo[nivel - 1].Nodes.Add(nodo);
                ultimo[nivel] = nodo;
            }
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Deja el árbol sólo con la raíz de la investigación actual y vacía los textos.
        /// </summary>
        private void inicializar()
        {
            // The root's "-2" name makes selecting it give numerodenodo -2, which the save buttons
            // treat as no node.
            nombretesis = "Investigación " + numeroinvestigacion;
            numerodenodo = -2;
            citar.Clear();
            tesis.Clear();
            treeView1.Nodes.Clear();
            TreeNode raiz = new TreeNode();
            raiz.Name = "-2";
            raiz.Text = nombretesis;
            treeView1.Nodes.Add(raiz);
        }

        /// <summary>
        /// Agrega un hijo del nodo seleccionado del tipo ntipo con la imagen imagennodo. Una cita
        /// pide antes sus datos en NewNode y al final arma su referencia en citar.
        /// </summary>
        private void agregarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a selected node. The new node always becomes the last child of padre.
            TreeNode padre = treeView1.SelectedNode;
            NewNode nn = null;
            if (ntipo == "cit")
            {
                nn = new NewNode();
                ocultargroupbox(nn);
                // Cancelling the citation dialog returns before anything is stored.
                if (nn.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            string texto = Interaction.InputBox("Escribe el nombre", "Agregar", "");
            // An empty name, which the input box also returns on Cancel, stops the add. For a
            // citation this drops what was entered in NewNode.
            if (texto == "")
            {
                return;
            }

            // El número de registro nombra los archivos del nodo: el mayor guardado más uno.
            string sql = "Select max(numregistro) FROM datos" + numeroinvestigacion;
            DataTable maximo = new DataTable();
            datosregistro = new OleDbConnection(conexion);
            datosregistro.Open();
            datosregistroadap = new OleDbDataAdapter(sql, datosregistro);
            datosregistroadap.Fill(maximo);
            datosregistro.Close();
            int numero = 1;
            // With no rows max() is NULL and the first record becomes 1. A stored maximum of 41
            // gives 42.
            if (maximo.Rows[0][0] != DBNull.Value)
            {
                numero = Convert.ToInt32(maximo.Rows[0][0]) + 1;
            }

            TreeNode nodo = new TreeNode(texto, imagennodo, imagennodo);
            nodo.Name = Convert.ToString(numero);
            nodo.Tag = ntipo;
            padre.Nodes.Add(nodo);

            // n0..n5 guardan los índices del camino desde la raíz; los que sobran quedan en NULL.
            object[] camino = { DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value };
            // Records each node's position among its siblings, from the new node up to just below
            // the root. A new third child (Index 2) of the root's first child (Index 0), at level
            // 2, gives camino[1] = 2 and camino[0] = 0. Form1_Load's sort rebuilds the same order
            // from these numbers.
            for (TreeNode t = nodo; t.Parent != null; t = t.Parent)
            {
                camino[t.Level - 1] = t.Index;
            }
            sql = "insert into datos" + numeroinvestigacion + " (n0, n1, n2, n3, n4, n5, imagen, texto, numregistro, tiporef, ApAutor)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            datosregistro = new OleDbConnection(conexion);
            datosregistro.Open();
            datosregistroadap = new OleDbDataAdapter(sql, datosregistro);
            // OLE DB parameters are positional, so they are added in the exact order of the "?"
            // marks and the column list.
            foreach (object n in camino)
            {
                datosregistroadap.SelectCommand.Parameters.AddWithValue("?", n);
            }
            datosregistroadap.SelectCommand.Parameters.AddWithValue("?", imagennodo);
            datosregistroadap.SelectCommand.Parameters.AddWithValue("?", texto);
            datosregistroadap.SelectCommand.Parameters.AddWithValue("?", numero);
            datosregistroadap.SelectCommand.Parameters.AddWithValue("?", ntipo);
            datosregistroadap.SelectCommand.Parameters.AddWithValue("?", "");
            datostabla.Clear();
            // Fill runs the INSERT command, and datostabla gets no rows from it.
            datosregistroadap.Fill(datostabla);
            datosregistro.Close();
            // La selección fija numerodenodo, que nombra los archivos de la cita.
            treeView1.SelectedNode = nodo;

            // nn is set only for citations. When no reference file with this number exists yet,
            // the loads in AfterSelect fail and citar stays empty, and the reference below is
            // appended to it.
            if (nn != null)
            {
                funcionautores(nn);
                // tiporef and mopcionsinautor are static members of NewNode that are read after
                // the dialog closes. With article "Agua", journal "Ciencia", volume "12" and pages
                // "30-45", this branch appends "Agua." then " Ciencia, " then "12" then ",
                // 30-45.".
                if (NewNode.tiporef.StartsWith("1_"))
                {
                    // En las publicaciones periódicas el artículo va antes del nombre de la revista.
                    citar.AppendText(nn.tarticulo.Text + ".");
                    // Sin autor, el año va tras el primer título.
                    if (NewNode.mopcionsinautor == true) { citar.AppendText(" (" + nn.tanioed2.Text + ")."); }
                    // esrevista makes tituloOK end the journal title with ", " instead of ". ".
                    // tituloOK resets the flag itself.
                    nn.esrevista = true;
                    tituloOK(nn);
                    // The volume uses tnumerovolumen's font, and the pages switch back to
                    // tciudad's font.
                    citar.SelectionFont = nn.tnumerovolumen.Font;
                    citar.AppendText(nn.tnumerovolumen.Text);
                    citar.SelectionFont = nn.tciudad.Font;
                    citar.AppendText(", " + nn.tpaginas.Text + ".");
                }
                else
                {
                    // For the other types the title comes first, then the year when there is no
                    // author, then datosedit and the place and publisher from lugarOK.
                    tituloOK(nn);
                    if (NewNode.mopcionsinautor == true) { citar.AppendText("(" + nn.tanioed2.Text + ")."); }
                    datosedit(nn);
                    lugarOK();
                }
                // numerodenodo now holds the new record number, so this writes the finished
                // reference to r{numero}.doc.
                button8_Click(null, null);
                // Keeps the first word of the trimmed surname. An empty surname gives "".
                primerapellidosinespacio = apellidoautor.Trim().Split(' ')[0];
                gbcita.Visible = true;
                deshabilitaropciones();
            }
        }

        private void treeView1_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            // Every catch in the ladder below comes from Parent being null above the top node, so
            // n ends as the node's Level plus one, up to 6. A citation under a chapter under the
            // root is at Level 2 and gives n = 3.
            this.treeView1.SelectedNode.BackColor = System.Drawing.Color.White;
            citar.Text = "";
            tesis.Text = "";
            int n = 0;
            int? x = -1;
            try
            {
                x = (e.Node.Index);
                    if (x.HasValue)
                    {
                        n = n + 1;
                    }
   
                             
            }
            catch
            {

                
            }
            
            try
            {
                 x = (e.Node.Parent.Index);
                    if (x.HasValue)
                    {
                        n = n + 1;
                    }
            }
            catch
            {

               
            }
            
  try
            {
                 x = (e.Node.Parent.Parent.Index);
                    if (x.HasValue)
                    {
                        n = n + 1;
                    }
            }
            catch
            {

               
            }
    try
            {
                 x = (e.Node.Parent.Parent.Parent.Index);
                    if (x.HasValue)
                    {
                        n = n + 1;
                    }
            }
            catch
            {

                
            }
    try
            {
                 x = (e.Node.Parent.Parent.Parent.Parent.Index);
                    if (x.HasValue)
                    {
                        n = n + 1;
                    }
            }
            catch
            {

               
            }
   try
            {
                 x = (e.Node.Parent.Parent.Parent.Parent.Parent.Index);
                    if (x.HasValue)
                    {
                        n = n + 1;
                    }
            }
            catch
            {

               
            }


            // Only the root (n == 1) makes citar read-only, and every deeper node makes it
            // editable.
            if (n == 1)
            {
                citar.ReadOnly = true;

            }
            if (n == 2)
            {
                this.citar.ReadOnly = false;

            }
            if (n == 3)
            {
                this.citar.ReadOnly = false;

            }

            if (n == 4)
            {
                this.citar.ReadOnly = false;

            }
            if (n == 5)
            {
                this.citar.ReadOnly = false;

            }
            if (n == 6)
            {
                this.citar.ReadOnly = false;

            }

            numeronivel = n;
            // Outside the try, so a Name that is not a number in the Int16 range throws here.
            numerodenodo = Convert.ToInt16(e.Node.Name);
            try
            {
                string c;
                // The reference file takes an "r" prefix and the body file has none. With
                // numeroinvestigacion 3 and node 12, these are c:\valritec\texto3\r12.doc and
                // c:\valritec\texto3\12.doc. Both are read as RTF whatever the extension.
                c = "c:\\valritec\\" + "texto" + numeroinvestigacion + @"\r";
                c = c + Convert.ToString(numerodenodo) + ".doc";
                // A node may have a body and no reference file yet; the body still loads.
                try { citar.LoadFile(c, RichTextBoxStreamType.RichText); } catch (Exception) { }
                c = "c:\\valritec\\" + "texto" + numeroinvestigacion + @"\";
                c = c + Convert.ToString(numerodenodo) + ".doc";
                tesis.LoadFile(c, RichTextBoxStreamType.RichText);

            }
            catch (Exception)
            {
                // If the body fails to load, it is cleared.
                this.tesis.Clear();
                
            }
            // These enable checks run in sequence. The tag check disables the items below any node
            // that is not a chapter but keeps the depth limit, and the level-1 check below always
            // re-enables the items for roots.
            if (numeronivel == 6)
            { 
                agregarCapítuloToolStripMenuItem.Enabled = false;
                agregarCitaToolStripMenuItem.Enabled = false; agregarFiguraToolStripMenuItem.Enabled = false; agregarTablaToolStripMenuItem.Enabled = false;
            }
            else
            {
                agregarCapítuloToolStripMenuItem.Enabled = true;
                agregarCitaToolStripMenuItem.Enabled = true; agregarFiguraToolStripMenuItem.Enabled = true; agregarTablaToolStripMenuItem.Enabled = true;
            }
            // The root's Tag is null and converts to "", so it also fails this check. The n == 1
            // block below turns its items back on.
            if (Convert.ToString(e.Node.Tag) != "cap")
            {
                agregarCapítuloToolStripMenuItem.Enabled = false;
                agregarCitaToolStripMenuItem.Enabled = false; agregarFiguraToolStripMenuItem.Enabled = false; agregarTablaToolStripMenuItem.Enabled = false;
                citar.Visible = true;
            }
            else if (numeronivel != 6)
            { 
                agregarCapítuloToolStripMenuItem.Enabled = true;
                agregarCitaToolStripMenuItem.Enabled = true; agregarFiguraToolStripMenuItem.Enabled = true; agregarTablaToolStripMenuItem.Enabled = true;
            }


            if(n == 1)
            {
                agregarCapítuloToolStripMenuItem.Enabled = true;
                agregarCitaToolStripMenuItem.Enabled = true; agregarFiguraToolStripMenuItem.Enabled = true; agregarTablaToolStripMenuItem.Enabled = true;
            }
            // An empty tag, as on the root, leaves both boxes blank. A tagged node has its
            // reference file loaded a second time, and a missing file is ignored.
            if (Convert.ToString(e.Node.Tag) != "")
            {
                try
                {
                    string d;
                    d = "c:\\valritec\\texto" + numeroinvestigacion + @"\r";
                    d = d + Convert.ToString(numerodenodo) + ".doc";
                    citar.LoadFile(d, RichTextBoxStreamType.RichText);

                }
                catch (Exception)
                {

                }
            }
            else
            {
                citar.Text = "";
                tesis.Text = "";
                    
            }
            this.nodoseleccionado = this.treeView1.SelectedNode;

        }

        private void button2_Click(object sender, EventArgs e)
        {
       

            
            // Goes through the clipboard, so whatever was on it is replaced. titulol and then
            // titulo2 are pasted into tesis at the caret with their own formatting.
            this.titulol.SelectAll();
            this.titulol.Copy();
            this.tesis.Paste();
            this.titulo2.SelectAll();
            this.titulo2.Copy();
            this.tesis.Paste();
        }

        private void expandirArbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        private void comprimirArbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            SendKeys.Send("");
        }

        private void expanderArbolToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        private void contraerArbolToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        private void menuStrip1_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip1_MenuDeactivate(object sender, EventArgs e)
        {
            // panel4 is shown again each time the menu strip loses focus.
            this.panel4.Visible = true;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            string c;
            c = "c:\\valritec\\";
            c = c + "apa1.doc";
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // -2 means the root or no node, which has no files. Both files are written as RTF
            // under their .doc names, into the investigation's texto folder.
            if (numerodenodo != -2)
            {
                string c;
                c = "c:\\valritec\\texto" + numeroinvestigacion + @"\r";
                c = c + Convert.ToString(numerodenodo) + ".doc";
                citar.SaveFile(c, RichTextBoxStreamType.RichText);
                c = "c:\\valritec\\texto" + numeroinvestigacion + @"\";
                c = c + Convert.ToString(numerodenodo) + ".doc";
                tesis.SaveFile(c, RichTextBoxStreamType.RichText);
            }

        }

        private void button8_Click(object sender, EventArgs e)
        {


            // Saves only the reference file, and like button7_Click nothing while no node is selected.
            if (numerodenodo == -2)
            {
                return;
            }
            string c;
            c = "c:\\valritec\\texto" + numeroinvestigacion + @"\r";
            c = c + Convert.ToString(numerodenodo) + ".doc";
            citar.SaveFile(c, RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// The image index and type pair set here is what Form1_Load later reads back from the
        /// imagen and tiporef columns.
        /// </summary>
        private void agregarCitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            imagennodo = 1;
            ntipo = "cit";
            agregarToolStripMenuItem_Click(null, null);
            
        }

        private void agregarCapítuloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string titulo;
            string mensaje = "Seguro que deseas agregar un capítulo? (si lo agregas ya no lo puedes eliminar...)";
            titulo = "Capítulo ";
            // Only OK adds the chapter, and Cancel changes nothing.
            if (MessageBox.Show(mensaje, titulo, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                imagennodo = 0;
                ntipo = "cap";
                agregarToolStripMenuItem_Click(null, null);
            }
        }

        private void agregarFiguraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clipboard is emptied before the figure node is added.
            Clipboard.Clear();
            imagennodo = 2;
            ntipo = "fig";
            agregarToolStripMenuItem_Click(null, null);
        }

        private void agregarTablaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            imagennodo = 3;
            ntipo = "tab";
            agregarToolStripMenuItem_Click(null, null);
        }

        private void cambiarEstiloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The style, color and background handlers change only the current selection in
                // tesis.
                tesis.SelectionFont = fontDialog1.Font;
            }
        }

        private void cambiarColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                tesis.SelectionColor = colorDialog1.Color;
            }
        }

        private void cambiarColorDeFondoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                tesis.SelectionBackColor = colorDialog1.Color;
            }
        }
        /// <summary>
        /// Copies the title with its formatting through the clipboard and appends it after a space,
        /// in ttitulo's font. It then sets tciudad's font for whatever follows and adds the closing
        /// mark. A plain title "Redes" gives " Redes. ".
        /// </summary>
        void tituloOK(NewNode n)
        {
             bool faltapunto = true;
            n.ttitulo.SelectAll();
            n.ttitulo.Copy();
            citar.AppendText(" ");
            citar.SelectionFont = n.ttitulo.Font;
            citar.Paste();
            citar.SelectionFont = n.tciudad.Font;
            
            // esrevista and sinpunto are one-shot flags. Each one suppresses the ". " and is reset
            // here, so the next call starts with the period again.
            if (n.esrevista == true)
            {
                citar.AppendText(", ");
                n.esrevista = false;
                faltapunto = false;
            }
            if (n.sinpunto == true)
            {
                citar.AppendText("");
                n.sinpunto = false;
                faltapunto = false;
            }
            // The text cannot be empty here, because a space was appended above. A title ending in
            // '?' gets only a space, not ". ".
            if (citar.Text[citar.Text.Length - 1] == '?')
            {
                citar.AppendText(" ");
                faltapunto = false;
            }
            if (faltapunto == true)
            {
                citar.AppendText(". ");
            }
        }
        /// <summary>
        /// Appends the edition, the place and the publisher. Default separators are ": " before the
        /// publisher and ". " at the end. Type 3_5 ends with a space instead, and the types listed
        /// below use no separator and a bare ".".
        /// </summary>
        void lugarOK()
        {
            string separador = ": ";
            string final = ". ";
            
            if (NewNode.tiporef == "3_5")
            {
                final = " ";
            }
            if (NewNode.tiporef == "4_3" || NewNode.tiporef == "4_4" || NewNode.tiporef == "5_0" || NewNode.tiporef == "5_1" || NewNode.tiporef == "5_2" ||
                NewNode.tiporef == "5_3" || NewNode.tiporef == "5_4" || NewNode.tiporef == "5_5" || NewNode.tiporef == "5_6" || NewNode.tiporef == "5_7" ||
                NewNode.tiporef == "6_2" || NewNode.tiporef == "6_12" || NewNode.tiporef == "7_0" || NewNode.tiporef == "7_1")
            {
                separador = "";
                final = ".";
            }
            // Rewrites the shared static field, so "2" becomes "(2). ". A second call for the same
            // dialog data would wrap it again.
            if (NewNode.medicion != "")
            {
                NewNode.medicion = "(" + NewNode.medicion + "). ";
            }

            // "No disponible" marks a missing place part. The eight conditions cover every
            // combination of the three fields, and exactly one of them appends.
            if (NewNode.mlugared == "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais == "No disponible")
            {
                // With nothing known and the default separators, an empty edition and publisher
                // "Ed" give " : Ed. ".
                citar.AppendText(NewNode.medicion + " " + separador + NewNode.meditorial + final);
            }

            if (NewNode.mlugared == "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais != "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mpais + separador + NewNode.meditorial + final);
            }

            if (NewNode.mlugared == "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais != "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mestado + ", " + NewNode.mpais + separador + NewNode.meditorial + final);
            }

            if (NewNode.mlugared == "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais == "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mestado + separador + NewNode.meditorial + final);
            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais != "No disponible"))
            {
                // City "Madrid", no state, country "España", edition "2" and publisher "Ed" give
                // "(2). Madrid, España: Ed. ".
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + ", " + NewNode.mpais + separador + NewNode.meditorial + final);

            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais == "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + separador + NewNode.meditorial + final);

            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais != "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + ", " + NewNode.mestado + ", " + NewNode.mpais + separador +
                                           NewNode.meditorial + final);
            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais == "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + ", " + NewNode.mestado + separador + NewNode.meditorial + final);
            }
        }
        /// <summary>
        /// Builds the same text as lugarOK, except that type 3_5 keeps the default ". " ending. It
        /// also rewrites NewNode.medicion in the same way.
        /// </summary>
        void lugarOK2()
        {
            string separador = ": ";
            string final = ". ";
            if (NewNode.tiporef == "4_3" || NewNode.tiporef == "4_4" || NewNode.tiporef == "5_0" || NewNode.tiporef == "5_1" || NewNode.tiporef == "5_2" ||
                NewNode.tiporef == "5_3" || NewNode.tiporef == "5_4" || NewNode.tiporef == "5_5" || NewNode.tiporef == "5_6" || NewNode.tiporef == "5_7" ||
                NewNode.tiporef == "6_2" || NewNode.tiporef == "6_12" || NewNode.tiporef == "7_0" || NewNode.tiporef == "7_1")
            {
                separador = "";
                final = ".";
            }
            if (NewNode.medicion != "")
            {
                NewNode.medicion = "(" + NewNode.medicion + "). ";
            }
            
            if (NewNode.mlugared == "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais == "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + separador + NewNode.meditorial + final);
            }

            if (NewNode.mlugared == "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais != "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mpais + separador + NewNode.meditorial + final);
            }

            if (NewNode.mlugared == "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais != "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mestado + ", " + NewNode.mpais + separador + NewNode.meditorial + final);
            }

            if (NewNode.mlugared == "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais == "No disponible")
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mestado + separador + NewNode.meditorial + final);
            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais != "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + ", " + NewNode.mpais + separador + NewNode.meditorial + final);

            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado == "No disponible" && NewNode.mpais == "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + separador + NewNode.meditorial + final);

            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais != "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + ", " + NewNode.mestado + ", " + NewNode.mpais + separador +
                                           NewNode.meditorial + final);
            }

            if ((NewNode.mlugared != "No disponible" && NewNode.mestado != "No disponible" && NewNode.mpais == "No disponible"))
            {
                citar.AppendText(NewNode.medicion + " " + NewNode.mlugared + ", " + NewNode.mestado + separador + NewNode.meditorial + final);
            }
        }
        }
}
