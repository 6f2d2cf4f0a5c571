/*
 * Handlers of the main thesis window insert citations and screen captures into the rich-text
 * editor tesis, assemble the complete thesis, and move tree nodes up among their siblings.
 * Assembly walks treeView1 in pre-order and loads each node's rich-text file from
 * c:\valritec\texto<numeroinvestigacion>. It copies each file through the clipboard into
 * tesiscompleta, appends a reference list read from the table datos<numeroinvestigacion>, saves
 * the result and starts process1 with it. Moving a node swaps its index column in that table in
 * three steps, rewrites the table in sorted order through copiadatos, and rebuilds the tree with
 * Form1_Load. Shared form state includes conexion, datostabla, datostabla2, the fonts Fuentetitulo
 * and Fuentetexto, NewNode, apellidoscita and numeronivel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ExtendedRichTextBox;

namespace Valvotia
{
	/// <summary>
	/// Formulario principal de la aplicación.
    /// El diseño de la tesis empieza insertando nodos de libros en Formulario3, se mueven de capítulos
    /// con los botones arriba/abajo, se escriben los contenidos a nivel subcapítulo con retorno de carro y el resto se inserta 
    /// con ctrl+intro y si se desea insertar una cita va a la misma posición en el subcapítulo y NO apaga ctrl+intro
    /// si se pone en un nodo distinto de libro/subcapítulo, entonces cambia el control
    /// Se puede imprimir
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Appends an in-text citation built from apellidoscita, NewNode.manioed2 and the optional
        /// NewNode.mpaginas, in the style picked by rbcita1 to rbcita4. With surnames "Author",
        /// manioed2 "2010" and mpaginas "15", rbcita1 gives "(Author, 2010, p. 15)" and rbcita2
        /// gives "Author (2010)". rbcita3 gives "Author (2010) Escribir cita (p. 15) ", and rbcita4
        /// gives primerapellidosinespacio followed by " et al., 2010, p. 15".
        /// </summary>
        private void bcontinuar_Click(object sender, EventArgs e)
        {
            // suma holds the page part; it stays empty when mpaginas is the empty string, so the
            // citation then carries no page.
            string suma = "";
            gbcita.Visible = false;
             rbcita4.Visible = false;
             habilitaropciones();
            
            // The citation is added after what the editor already holds.
            tesis.Font = Fuentetexto.Font;
            if (rbcita1.Checked == true)
            {
                if (NewNode.mpaginas != "")
                {
                    suma = ", p. " + NewNode.mpaginas;
                }
                tesis.AppendText("(" + apellidoscita + ", " + NewNode.manioed2 + suma + ")");
            }
            // This style never adds a page part, even when mpaginas is set.
            if (rbcita2.Checked == true)
            {
                tesis.AppendText(apellidoscita + " (" + NewNode.manioed2 + ")");
            }
            if (rbcita3.Checked == true)
            {
                if (NewNode.mpaginas != "")
                {
                    suma = " (p. " + NewNode.mpaginas + ")";
                }
                // This style leaves the literal text "Escribir cita" between the year and the
                // page, and ends with a trailing space.
                tesis.AppendText(apellidoscita + " (" + NewNode.manioed2 + ") Escribir cita" + suma + " ");
            }

            if (rbcita4.Checked == true)
            {
                if (NewNode.mpaginas != "")
                {
                    suma = ", p. " + NewNode.mpaginas;
                }
                // Only the first surname, from primerapellidosinespacio, is used, followed by "et
                // al."; this style has no surrounding parentheses.
                tesis.AppendText(primerapellidosinespacio + " et al., " + NewNode.manioed2 + suma);
            }
            // Clearing apellidoscita keeps this citation's surnames from carrying over into the
            // next one; NewNode is left as it is.
            apellidoscita = "";
            // Focus returns to the editor so typing continues right after the inserted citation.
            tesis.Focus();
        }
        /// <summary>
        /// Lets the user capture a picture with Form2, then pastes it as a bitmap at the end of the
        /// editor by way of the clipboard.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                // The main window is minimized so the capture window in Form2 can see the screen
                // behind it, and maximized again whether or not an image was captured.
                WindowState = FormWindowState.Minimized;
                Form2 frm2 = new Form2();
                frm2.ShowDialog();
                // The captured picture is read back from Form2's BackgroundImage after the modal
                // dialog closes.
                Image image = frm2.BackgroundImage;
                // If Form2 set no image, SetDataObject receives null and throws
                // ArgumentNullException, which lands in the catch and shows the message there.
                Clipboard.SetDataObject(image);
 
                // A new line is appended first so the image starts on a line of its own.
                tesis.AppendText("\n");
                // Pasting is limited to the bitmap format; when the clipboard holds no bitmap,
                // CanPaste is false and only the new line is added.
                DataFormats.Format format = DataFormats.GetFormat(DataFormats.Bitmap);
                if (tesis.CanPaste(format))
                {
                    tesis.Paste(format);
                }
                
                WindowState = FormWindowState.Maximized;
            }
            catch
            {
                // The window is maximized on failure too, so it is not left minimized.
                WindowState = FormWindowState.Maximized;
                MessageBox.Show("No grabaste imagen");
            }
        }

		/// <summary>
        /// Recursivamente copia en TESISCOMPLETA sólo el CONTENIDO del texto de los nodos
        /// de la investigación
		/// </summary>
        private void PrintRecursive(TreeNode treeNode)
        {
            string camino;
            // Each node's text lives in a file named after the node's Name; e.g.
            // numeroinvestigacion 3 and Name "12" give c:\valritec\texto3\12.doc.
            camino = "c:\\valritec\\texto" + numeroinvestigacion + "\\";
            camino = camino + Convert.ToString(treeNode.Name) + ".doc" ;
            try
            {
                // Nodes tagged "cit" or "cap", and the root named -2, get their Text written as a
                // heading first. Because of short-circuit evaluation, the Name is parsed as a
                // number only when the tag is neither; a Name that is not a number throws and
                // skips this node's file.
                if (Convert.ToString(treeNode.Tag) == "cit" || Convert.ToString(treeNode.Tag) == "cap" || Convert.ToInt16(treeNode.Name) == -2)
                {
                    // The title font is set at the caret before the heading is appended, and the
                    // text font is restored afterwards so the pasted body is not written in the
                    // title font.
                    tesiscompleta.SelectionFont = Fuentetitulo.Font;
                    tesiscompleta.AppendText(treeNode.Text);
                    tesiscompleta.AppendText("\n\r");
                    tesiscompleta.SelectionFont = Fuentetexto.Font;
                }
                // tesis is used as a scratch buffer here: loading the file replaces whatever the
                // editor held.
                tesis.LoadFile(camino, RichTextBoxStreamType.RichText);
                tesis.SelectAll();
                // The loaded text, with its formatting, travels to tesiscompleta through the
                // clipboard, which is why button11_Click clears the clipboard around this pass.
                tesis.Copy();
                tesiscompleta.Paste();
                tesiscompleta.AppendText("\n\r");
                                   
            }
            catch
            {
                // Any failure, such as a missing file or a non-numeric Name, shows the same
                // message; the loop below still descends into the node's children.
                MessageBox.Show("No se guardo la cita");
            }
            
            foreach (TreeNode tn in treeNode.Nodes)
            {
                PrintRecursive(tn);
            }
        }
        /// <summary>
        /// Starts PrintRecursive at every top-level node; the rest of the tree is reached through
        /// the recursion.
        /// </summary>
        private void CallRecursive(TreeView treeView)
        {
            // Print each node recursively.
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode n in nodes)
            {
                PrintRecursive(n);
            }
        }
        /// <summary>
        /// Builds the whole thesis in tesiscompleta, saves it and opens it. The order is: clear the
        /// clipboard and the document, write the body from the tree, add a "Referencias" heading,
        /// then add one entry per citation row sorted by author.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // Both passes move text through the clipboard, so it is cleared before the body and
            // again before the references.
            Clipboard.Clear();
            tesiscompleta.Clear();
            tesiscompleta.SelectionFont = Fuentetitulo.Font;
            tesiscompleta.AppendText("\n\r");
            tesiscompleta.SelectionFont = Fuentetexto.Font ;
            CallRecursive(treeView1);
            int j;
            int i;
            Clipboard.Clear();
            tesiscompleta.AppendText("\n\r"); tesiscompleta.AppendText("\n\r");
            tesiscompleta.SelectionFont = Fuentetitulo.Font;
            tesiscompleta.AppendText("Referencias");
            tesiscompleta.SelectionFont = Fuentetexto.Font;
            tesiscompleta.AppendText("\n\r"); tesiscompleta.AppendText("\n\r"); 
            // Only rows whose tiporef is 'cit' are references, and ordering by ApAutor puts the
            // list in author order.
            string ord = "Select * FROM datos" + numeroinvestigacion +  " where tiporef = 'cit' order by ApAutor";
            datosregistro1 = new OleDbConnection(conexion);
            datosregistro1.Open();
            datosregistroadap1 = new OleDbDataAdapter(ord, datosregistro1);
            // datostabla2 is cleared before Fill so rows from an earlier run do not pile up.
            datostabla2.Clear();
            datosregistroadap1.Fill(datostabla2);
            datosregistro1.Close();
            dataGridView1.DataSource = datostabla2;
            for (i = 0; i < datostabla2.Rows.Count; i++)
            {
                // Column 8 of each row, converted to Int16, picks the reference file r<j>.doc;
                // e.g. 7 with numeroinvestigacion 3 gives c:\valritec\texto3\r7.doc.
                j = Convert.ToInt16(datostabla2.Rows[i][8]);
                string camino;
                camino = "c:\\valritec\\texto" + numeroinvestigacion + "\\r";
                camino = camino + Convert.ToString(j) + ".doc";
                try
                {
                    citar.LoadFile(camino, RichTextBoxStreamType.RichText);
                    citar.SelectAll();
                    citar.Copy();
                    // A hanging indent of 50 pixels is set before each paste, so every line of an
                    // entry after its first is indented.
                    tesiscompleta.SelectionHangingIndent = 50;
                    tesiscompleta.Paste();
                    tesiscompleta.AppendText("\n\r");
                }
                catch
                {
                    // A missing or unreadable reference file shows its number, and the loop goes
                    // on with the next row.
                    MessageBox.Show("No se guardo la cita" + Convert.ToString(j));
                }
            }
                       
            string caminotesis;
            caminotesis = "C:\\valritec\\texto" + numeroinvestigacion;
            caminotesis += "\\tesiscompleta.doc";
            // The file has a .doc name but is written in RichText format.
            tesiscompleta.SaveFile(caminotesis, RichTextBoxStreamType.RichText);
          
            // process1 is started with the saved path as its FileName to show the finished
            // document.
            process1.StartInfo.FileName = caminotesis;
            process1.Start();
        }        
        /// <summary>
        /// Closing this window ends the whole application, not just this form.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();  
            
        }
       
        /// <summary>
        /// Before the selection moves, the old selected node's highlight is reset to white, so the
        /// blue set by the move handler marks only the current node. With no node selected the
        /// access throws, and the empty catch ignores it.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                treeView1.SelectedNode.BackColor = Color.White;
            }
            catch
            {

            }
             
        }

      

        /// <summary>
        /// Moves the selected node one place up among its siblings, together with everything below
        /// it. numeronivel gives the node's depth. Depth 3 uses columns n0 and n1, depth 4 adds n2,
        /// depth 5 adds n3 and depth 6 adds n4, and the last column of each path is the one
        /// swapped. Other values of numeronivel change nothing. After the database change the tree
        /// is rebuilt and the moved node is reselected.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            // nodoseleccionado is stored before the null check, so it holds null when nothing is
            // selected.
            nodoseleccionado = treeView1.SelectedNode;
            // Chapter nodes (Tag "cap") are never moved by this handler.
            // Nothing is selected yet.
            if (treeView1.SelectedNode == null) { return; }
            if (Convert.ToString(treeView1.SelectedNode.Tag) == "cap")
            {
                MessageBox.Show("No se puede mover un capítulo");
                return;             
            }
            // At this depth the parent's index under the root gives n0, and the node's own index
            // gives n1.
            if (numeronivel == 3)
            {
            
                int nivel0;
                nivel0 = treeView1.SelectedNode.Parent.Index;
                int nivel1;
                nivel1 = treeView1.SelectedNode.Index;
        
                // Index 0 is the first sibling, so there is no place above it.
                if (nivel1 == 0)
                {
                    MessageBox.Show("Ya no se puede subir más");                    
                }
                else
                {
                    string ordenar;
                    // First step of the swap: the moving rows are parked at n1 = 200. The filter
                    // matches only n0 and n1, so the node's descendant rows, which share that
                    // prefix, move with it. No sibling may already use index 200, or its rows
                    // would mix with the parked ones.
                    ordenar = "update datos" + numeroinvestigacion + " set n1 = " + 200  + " where n0 =" + nivel0 + " and n1 = " + nivel1;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    // Fill is used to run every statement in this handler; updates and deletes
                    // return no rows, so datostabla stays empty after them.
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();
              
                    int anterior;
                    // anterior is the previous sibling's index; e.g. moving index 3 swaps it with
                    // index 2.
                    anterior = nivel1 - 1;

                    // Second step: the previous sibling and its descendants take the index the
                    // moving node left free; e.g. rows with n1 = 2 become 3.
                    ordenar = "update datos" + numeroinvestigacion + " set n1 = " + nivel1 + " where n0 =" + nivel0 + " and n1 = " + anterior;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();   
                    
                    // Third step: the parked rows take the previous sibling's index, e.g. 200
                    // becomes 2, which completes the swap without the two groups ever sharing an
                    // index.
                    ordenar = "update datos" + numeroinvestigacion + " set n1 = " + anterior + " where n0 =" + nivel0 + " and n1 = " + 200;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // After the swap, rows matching nivel1 belong to the sibling that moved down;
                    // they are loaded into datostabla.
                    ordenar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + nivel0 + " and n1 = " + nivel1;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // copiadatos is emptied first so it ends up holding only this research's rows.
                    ordenar = "delete * from copiadatos";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // All rows are copied into copiadatos sorted by n0 to n5, with the eleven
                    // columns listed by name.
                    ordenar = "insert into copiadatos" + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();
                    
                    // The research table is emptied and then refilled from the sorted copy, so its
                    // rows are reinserted in the new n0 to n5 order.
                    ordenar = "delete * from datos" + numeroinvestigacion;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();
                    
                    // The tree is rebuilt from scratch. The root node must get Name "-2" before
                    // Form1_Load runs, because PrintRecursive prints a node with that name in the
                    // title font.
                    treeView1.Nodes.Clear();
                    TreeNode raiz = new TreeNode();
                    raiz.Name = "-2";
                    raiz.Text = nombretesis;
                    treeView1.Nodes.Add(raiz);
                    Form1_Load(null, null);
                }
                try
                {
                    // The moved node now sits at nivel1 - 1, so it is reselected there. When the
                    // node was already first, the tree was not rebuilt, the index is -1, and the
                    // empty catch leaves the selection as it was.
                    treeView1.SelectedNode = treeView1.Nodes[0].Nodes[nivel0].Nodes[nivel1 - 1];
                    // Blue marks the moved node until treeView1_BeforeSelect resets it on the next
                    // selection.
                    treeView1.SelectedNode.BackColor = Color.Blue;
                }
                catch
                {

                }
     
            }
     
            // Depth 4: n0 and n1 come from the grandparent and parent indexes, and n2 from the
            // node itself. E.g. node 2 under parent 1 of top-level node 0 swaps n2 values 2 and 1
            // among rows with n0 = 0 and n1 = 1.
            if (numeronivel == 4)
            {

                int nivel0;
                nivel0 = treeView1.SelectedNode.Parent.Parent.Index;
                int nivel1;
                nivel1 = treeView1.SelectedNode.Parent.Index;
                int nivel2;
                nivel2 = treeView1.SelectedNode.Index;

                // Only the node's own index decides whether it can move; the positions of its
                // ancestors do not.
                if (nivel2 == 0)
                {
                    MessageBox.Show("Ya no se puede subir más");
                }
                else
                {
                    string ordenar;
                    // The filters carry the whole index path, n0 and n1, so other chapters stay untouched.
                    ordenar = "update datos" + numeroinvestigacion + " set n2 = " + 200 + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 = " + nivel2;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    int anterior;
                    anterior = nivel2 - 1;

                    ordenar = "update datos" + numeroinvestigacion + " set n2 = " + nivel2 + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 = " + anterior;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // The parked rows take the previous sibling's index, finishing the swap at
                    // this depth.
                    ordenar = "update datos" + numeroinvestigacion + " set n2 = " + anterior + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 = " + 200;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Loads the rows of the sibling that moved down, as in the depth 3 case.
                    ordenar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 = " + nivel2;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Same copy-out to copiadatos and sorted reinsert as for depth 3.
                    ordenar = "delete * from copiadatos";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into copiadatos" + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "delete * from datos" + numeroinvestigacion;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // The tree is rebuilt the same way as for depth 3: a root named -2 titled
                    // nombretesis, then Form1_Load.
                    treeView1.Nodes.Clear();
                    TreeNode raiz = new TreeNode();
                    raiz.Name = "-2";
                    raiz.Text = nombretesis;
                    treeView1.Nodes.Add(raiz);
                    Form1_Load(null, null);
                }
                try
                {
                    // Reselects the moved node at nivel2 - 1 under the same parent path; a failed
                    // lookup is ignored.
                    treeView1.SelectedNode = treeView1.Nodes[0].Nodes[nivel0].Nodes[nivel1].Nodes[nivel2 - 1];
                    treeView1.SelectedNode.BackColor = Color.Blue;
                }
                catch
                {

                }
     
                
            }
            // Depth 5: n0, n1 and n2 come from the three ancestors, and n3 from the node itself.
            if (numeronivel == 5)
            {

                int nivel0;
                nivel0 = treeView1.SelectedNode.Parent.Parent.Parent.Index;
                int nivel1;
                nivel1 = treeView1.SelectedNode.Parent.Parent.Index;
                int nivel2;
                nivel2 = treeView1.SelectedNode.Parent.Index;
                int nivel3;
                nivel3 = treeView1.SelectedNode.Index;

                // Index 0 cannot move up, as in the shallower cases.
                if (nivel3 == 0)
                {
                    MessageBox.Show("Ya no se puede subir más");
                }
                else
                {
                    string ordenar;
                    // Same three-step swap with the 200 parking slot, applied to n3 within the path n0..n2.
                    ordenar = "update datos" + numeroinvestigacion + " set n3 = " + 200 + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 = " + nivel3;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    int anterior;
                    anterior = nivel3 - 1;

                    // The previous sibling takes the index the node left free; e.g. n3 = 1 becomes
                    // 2 when the node was at 2.
                    ordenar = "update datos" + numeroinvestigacion + " set n3 = " + nivel3 + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 = " + anterior;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "update datos" + numeroinvestigacion + " set n3 = " + anterior + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 = " + 200;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Loads the rows of the sibling that moved down.
                    ordenar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 = " + nivel3;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Same copy-out to copiadatos and sorted reinsert as for depth 3.
                    ordenar = "delete * from copiadatos";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into copiadatos" + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "delete * from datos" + numeroinvestigacion;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // The tree is rebuilt with a root named -2, then refilled by Form1_Load.
                    treeView1.Nodes.Clear();
                    TreeNode raiz = new TreeNode();
                    raiz.Name = "-2";
                    raiz.Text = nombretesis;
                    treeView1.Nodes.Add(raiz);
                    Form1_Load(null, null);
                }
                try
                {
                    // Reselects the moved node at nivel3 - 1 and highlights it; a failed lookup is
                    // ignored.
                    treeView1.SelectedNode = treeView1.Nodes[0].Nodes[nivel0].Nodes[nivel1].Nodes[nivel2].Nodes[nivel3 - 1];
                    treeView1.SelectedNode.BackColor = Color.Blue;
                }
                catch
                {

                }
    
                
            }
             // Depth 6 is the deepest case here: the swap acts on n4, with n0 to n3 from the four
             // ancestors; this handler never changes n5.
             if (numeronivel == 6)
            {

                int nivel0;
                nivel0 = treeView1.SelectedNode.Parent.Parent.Parent.Parent.Index;
                int nivel1;
                nivel1 = treeView1.SelectedNode.Parent.Parent.Parent.Index;
                int nivel2;
                nivel2 = treeView1.SelectedNode.Parent.Parent.Index;
                int nivel3;
                nivel3 = treeView1.SelectedNode.Parent.Index;
                int nivel4;
                nivel4 = treeView1.SelectedNode.Index;

                // Index 0 cannot move up.
                if (nivel4 == 0)
                {
                    MessageBox.Show("Ya no se puede subir más");
                }
                else
                {
                    string ordenar;
                    // Same three-step swap with the 200 parking slot, applied to n4 within the path n0..n3.
                    ordenar = "update datos" + numeroinvestigacion + " set n4 = " + 200 + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 =" + nivel3 + " and n4 = " + nivel4;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    int anterior;
                    anterior = nivel4 - 1;

                    // The previous sibling and its descendants take the index the node left free.
                    ordenar = "update datos" + numeroinvestigacion + " set n4 = " + nivel4 + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 =" + nivel3 + " and n4 = " + anterior;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "update datos" + numeroinvestigacion + " set n4 = " + anterior + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 =" + nivel3 + " and n4 = " + 200;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Loads the rows of the sibling that moved down.
                    ordenar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + nivel0 + " and n1 =" + nivel1 + " and n2 =" + nivel2 + " and n3 =" + nivel3 + " and n4 = " + nivel4;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Same copy-out to copiadatos and sorted reinsert as for depth 3.
                    ordenar = "delete * from copiadatos";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into copiadatos" + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "delete * from datos" + numeroinvestigacion;
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    ordenar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";
                    datosregistro = new OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new OleDbDataAdapter(ordenar, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // The tree is rebuilt with a root named -2, then refilled by Form1_Load.
                    treeView1.Nodes.Clear();
                    TreeNode raiz = new TreeNode();
                    raiz.Name = "-2";
                    raiz.Text = nombretesis;
                    treeView1.Nodes.Add(raiz);
                    Form1_Load(null, null);
                }
                try
                {
                    // Reselects the moved node at nivel4 - 1 and highlights it; a failed lookup is
                    // ignored.
                    treeView1.SelectedNode = treeView1.Nodes[0].Nodes[nivel0].Nodes[nivel1].Nodes[nivel2].Nodes[nivel3].Nodes[nivel4 - 1];
                    treeView1.SelectedNode.BackColor = Color.Blue;
                }
                catch
                {

                }
    
                
            }
               
                      
		}
       
        

	}
    
}
