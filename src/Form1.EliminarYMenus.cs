/*
 * Deletes outline nodes and keeps the per-investigation table "datos" plus numeroinvestigacion in
 * step with them, and also handles the menus for switching the active investigation, opening the
 * manuals, the about box and exit. Every row of that table holds its tree position in the columns
 * n0 to n5. A section directly under the root is deleted in one pass. A deeper node is first moved
 * step by step to the end of its siblings: each step swaps the node's rows with the next sibling's
 * rows, rewrites the table in path order, rebuilds the tree through Form1_Load and reselects the
 * moved node. When it is last, it is deleted. All statements share the fields conexion,
 * datosregistro, datosregistroadap and datostabla, and the table name depends on
 * numeroinvestigacion, which the investigation menu items set before reloading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Valvotia
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Handles deleting the node selected in treeView1 together with all its rows. numeronivel
        /// picks the branch: level 2 is a child of the root, and each further level adds one path
        /// column, so level L filters on columns n0 to n(L-2). Nodes tagged "cap" are refused with
        /// a message and nothing changes.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            // x receives the index of the next sibling, or -1 when the selected node is the last
            // one among its siblings.
            int x = 0;
            // n is the loop flag. It becomes true only in the level 2 branch and in the
            // last-sibling branches of levels 3 to 6.
            bool n = false;
            // Nothing is selected yet.
            if (treeView1.SelectedNode == null) { return; }
            // The Tag is converted to a string, so a null Tag gives an empty string and does not
            // count as a chapter.
            if (Convert.ToString(treeView1.SelectedNode.Tag) == "cap")
            {
                MessageBox.Show("No se puede borrar un capítulo");
                return;
            }
            // Each pass either swaps the selected node one place toward the end of its siblings or
            // deletes it once it is last. Example with siblings 0, 1 and 2 and node 0 selected:
            // pass 1 swaps 0 and 1 and selects index 1. Pass 2 swaps 1 and 2 and selects index 2.
            // Pass 3 finds no next sibling and deletes the rows at index 2. The old siblings 1 and
            // 2 end up at 0 and 1.
            while (n == false)
            {

                // x is reset at the start of every pass, so a value from the previous pass never
                // leaks into the check for the next sibling.
                x = 0;
                // The selection changes between passes, because the code below reselects the moved
                // node, so the current node is read again here.
                nodoseleccionado = treeView1.SelectedNode;

                // A top-level section has its rows removed by n0 alone, and the later siblings
                // move up one index to close the gap.
                if (numeronivel == 2) //Eliminación de una sección
                {
                    MessageBox.Show("borrar nodo");
                    // The index is read before Remove. After Remove the node no longer belongs to
                    // the collection, and its later siblings are renumbered in the tree.
                    int z0 = treeView1.SelectedNode.Index;
                    treeView1.SelectedNode.Remove();


                    //Eliminación de los hijos

                    string consulta = "Delete * FROM datos" + numeroinvestigacion + " where n0 =" + z0;


                    // Every statement in this method opens a new connection and closes it again.
                    // The adapter's Fill is used only to run the statement, and datostabla is
                    // cleared first.
                    datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(consulta, datosregistro);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // Example with sections 0, 1, 2 and 3 and section 1 deleted: rows with n0 = 2
                    // and n0 = 3 become 1 and 2. These match the indices the tree gives the
                    // remaining sections after Remove.
                    consulta = "update datos" + numeroinvestigacion + " set n0 = n0 - 1 where n0 > ?";
                    datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                    datosregistro.Open();
                    datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(consulta, datosregistro);
                    // OleDb binds "?" placeholders by position, so this single parameter supplies
                    // z0 for the comparison n0 > ?.
                    datosregistroadap.SelectCommand.Parameters.AddWithValue("?", z0);
                    datostabla.Clear();
                    datosregistroadap.Fill(datostabla);
                    datosregistro.Close();

                    // A top-level section needs no moving, so this level ends the loop after one
                    // pass.
                    n = true;
                }
                if (numeronivel == 3) //Eliminación de una sección
                {
                    // Nodes[0] is the root, so a level 3 node sits at root, then section z0, then
                    // child z1. Its rows, and all rows below it, share n0 = z0 and n1 = z1.
                    int z0 = treeView1.SelectedNode.Parent.Index;
                    int z1 = treeView1.SelectedNode.Index;

                    try
                    {
                        // NextNode is null for the last sibling. Reading Index from it then
                        // throws, and the catch turns that into x = -1.
                        x = treeView1.SelectedNode.NextNode.Index;
                    }
                    catch
                    {
                        x = -1;
                    }


                    // The node is last among its siblings. No later sibling needs renumbering, so
                    // the node and its subtree can be deleted in place.
                    if (x == -1)
                    {
                        MessageBox.Show("Nodo Borrado");
                        n = true;
                        // The tree node is removed before the rows are deleted. The later
                        // reselection does not rely on these rows.
                        treeView1.SelectedNode.Remove();


                        //Eliminación de los hijos

                        string eliminar = "Delete * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 = " + z1;


                        // A single DELETE on the prefix n0, n1 also removes the rows of every
                        // descendant, because they carry the same two leading values.
                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();
                    }
                    else
                    {

                        // Park step of a three-step swap. The selected node's rows move to n1 =
                        // 200, the next sibling's rows drop to z1, and the parked rows then go to
                        // z1 + 1. Without parking, the second step would merge both groups at z1
                        // and the third could not tell them apart. This requires that no sibling
                        // under the same parent already uses index 200.
                        string cambiar = "update datos" + numeroinvestigacion + " set n1 = " + 200 + " where n0 =" + z0 + " and n1 = " + z1;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();



                        // v1 is the index of the next sibling, which is the position the selected
                        // node moves into.
                        int v1 = z1 + 1;
                        // Example with z1 = 1: rows with n1 = 2 now get n1 = 1. Only n1 changes,
                        // so the deeper columns n2 to n5 move with them and the subtree keeps its
                        // shape.
                        cambiar = "update datos" + numeroinvestigacion + " set n1 = " + z1 + " where n0 =" + z0 + " and n1 = " + v1;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // The parked rows take index v1 to finish the swap. For z1 = 1, rows with
                        // n1 = 200 become n1 = 2.
                        cambiar = "update datos" + numeroinvestigacion + " set n1 = " + (v1) + " where n0 =" + z0 + " and n1 = " + 200;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // Loads into datostabla the rows that now sit at index z1, that is, the
                        // former next sibling and its subtree.
                        string eliminar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 = " + z1;


                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // copiadatos is emptied first, so it holds only the snapshot copied in the
                        // next step.
                        eliminar = "delete * from copiadatos";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The columns are listed by name, so the copy and the later copy back line
                        // up column by column. The rows are written in path order n0 to n5.
                        eliminar = "insert into copiadatos  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();



                        // From this DELETE until the next INSERT completes, the rows of this
                        // investigation exist only in copiadatos.
                        eliminar = "delete * from datos" + numeroinvestigacion;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The table is filled again from the snapshot sorted by n0 to n5, so its
                        // stored order follows the swapped tree positions.
                        eliminar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();





                        // The tree is rebuilt from nothing, because the swap changed the indices
                        // of two whole sibling subtrees. The root is created again with Name "-2"
                        // and Text nombretesis before Form1_Load is called directly with null
                        // arguments.
                        treeView1.Nodes.Clear();
                        TreeNode raiz = new TreeNode();
                        raiz.Name = "-2";
                        raiz.Text = nombretesis;
                        treeView1.Nodes.Add(raiz);

                        // The reselection below indexes from Nodes[0] downward, so it expects this
                        // call to have filled the tree under the new root again.
                        Form1_Load(null, null);
                    }
                    // This runs after both branches. After the last-sibling delete, index z1 + 1
                    // no longer exists, so the lookup throws and the empty catch leaves the
                    // selection as it is.
                    try
                    {
                        // After a swap the moved node sits at z1 + 1. Selecting it here is what
                        // lets the next pass of the loop pick it up and keep moving it.
                        treeView1.SelectedNode = treeView1.Nodes[0].Nodes[z0].Nodes[z1 + 1];
                        treeView1.SelectedNode.BackColor = Color.Blue;
                    }
                    catch
                    {

                    }

                }
                // Level 4 works like level 3 with one more path column: the node is identified by
                // n0, n1 and n2.
                if (numeronivel == 4) //Eliminación de una sección
                {
                    // The three indices are read from grandparent, parent and node, which gives
                    // the node's path below the root.
                    int z0 = treeView1.SelectedNode.Parent.Parent.Index;
                    int z1 = treeView1.SelectedNode.Parent.Index;
                    int z2 = treeView1.SelectedNode.Index;

                    // Same next-sibling test as at level 3: a null NextNode throws, and x becomes
                    // -1.
                    try
                    {
                        x = treeView1.SelectedNode.NextNode.Index;
                    }
                    catch
                    {
                        x = -1;
                    }


                    // A last sibling is deleted directly, and nothing is rewritten.
                    if (x == -1)
                    {
                        MessageBox.Show("Nodo Borrado");
                        n = true;
                        treeView1.SelectedNode.Remove();
                        // Here the DELETE for the full path n0, n1, n2 is handed to ejecutarsql,
                        // rather than built inline with a connection and adapter as at level 3.
                        // The prefix also covers every descendant.
                        ejecutarsql("Delete * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 = " + z1 + " and n2 = " + z2);

                    }
                    else
                    {

                        // This is the same park, shift and restore swap as at level 3, applied to
                        // column n2. The WHERE clause filters on the whole path n0, n1 and n2.
                        string cambiar = "update datos" + numeroinvestigacion + " set n2 = " + 200 + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 = " + z2;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // v2 is the next sibling's index. For example, with z2 = 0 the rows at n2
                        // = 1 move to 0, and the parked rows then move from 200 to 1.
                        int v2 = z2 + 1;
                        cambiar = "update datos" + numeroinvestigacion + " set n2 = " + z2 + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 = " + v2;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The restore step targets only rows with n2 = 200 under the same n0 and
                        // n1, so parked rows under other parents are not touched.
                        cambiar = "update datos" + numeroinvestigacion + " set n2 = " + (v2) + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 = " + 200;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // Loads into datostabla the rows now at index z2, which belong to the
                        // former next sibling.
                        string eliminar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 = " + z2;


                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // The snapshot table is emptied again, because copiadatos is shared by
                        // every level and every pass.
                        eliminar = "delete * from copiadatos";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // Same ordered copy as at level 3. The order of the named columns must
                        // match the copy back below.
                        eliminar = "insert into copiadatos  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();



                        // The live table is emptied, and its rows survive only in copiadatos until
                        // the INSERT below.
                        eliminar = "delete * from datos" + numeroinvestigacion;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The table is filled again in n0 to n5 order after the swap.
                        eliminar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // The tree is rebuilt with a fresh root, because the two sibling subtrees
                        // changed places.
                        treeView1.Nodes.Clear();
                        TreeNode raiz = new TreeNode();
                        raiz.Name = "-2";
                        raiz.Text = nombretesis;
                        treeView1.Nodes.Add(raiz);

                        // The reselection below expects the tree to have been filled again under
                        // Nodes[0] by this call.
                        Form1_Load(null, null);
                    }
                    // After the last-sibling delete, Nodes[z2 + 1] is missing, and the empty catch
                    // absorbs the exception.
                    try
                    {
                        // The moved node now sits at z2 + 1. Selecting it lets the next pass
                        // continue from there.
                        treeView1.SelectedNode = treeView1.Nodes[0].Nodes[z0].Nodes[z1].Nodes[z2 + 1]; ;
                        treeView1.SelectedNode.BackColor = Color.Blue;
                    }
                    catch
                    {

                    }

                }
                // Level 5 follows the same pattern with four path columns, n0 to n3.
                if (numeronivel == 5) //Eliminación de una sección
                {
                    // The path is read upward through three parents, so z0 is the section index
                    // under the root and z3 is the node's own index.
                    int z0 = treeView1.SelectedNode.Parent.Parent.Parent.Index;
                    int z1 = treeView1.SelectedNode.Parent.Parent.Index;
                    int z2 = treeView1.SelectedNode.Parent.Index;
                    int z3 = treeView1.SelectedNode.Index;

                    // A null NextNode marks the last sibling, which the catch reports as -1.
                    try
                    {
                        x = treeView1.SelectedNode.NextNode.Index;
                    }
                    catch
                    {
                        x = -1;
                    }


                    // The node is already last, so it is removed from the tree and its rows are
                    // deleted without any swap.
                    if (x == -1)
                    {
                        MessageBox.Show("Nodo Borrado");
                        n = true;
                        treeView1.SelectedNode.Remove();
                        // The filter on n0 to n3 removes the node's rows and those of every
                        // descendant in one statement.
                        ejecutarsql("Delete * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 = " + z1 + " and n2 = " + z2 + " and n3 = " + z3);

                    }
                    else
                    {

                        // This is the same swap on column n3, filtered by the path n0..n3, with 200 as
                        // the parking value.
                        string cambiar = "update datos" + numeroinvestigacion + " set n3 = " + 200 + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 = " + z3;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // v3 = z3 + 1 is the slot the selected node moves into. The next sibling's
                        // rows take z3 first.
                        int v3 = z3 + 1;
                        cambiar = "update datos" + numeroinvestigacion + " set n3 = " + z3 + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 = " + v3;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The parked rows at n3 = 200 under this parent take v3, which completes
                        // the swap.
                        cambiar = "update datos" + numeroinvestigacion + " set n3 = " + (v3) + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 = " + 200;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // Loads into datostabla the rows now at index z3 under this parent.
                        string eliminar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 = " + z3;


                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // copiadatos is cleared, so the snapshot contains only the current state
                        // of this table.
                        eliminar = "delete * from copiadatos";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // All rows are copied into copiadatos sorted by the six path columns.
                        eliminar = "insert into copiadatos  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();



                        // This empties the live table. The INSERT below must succeed to bring its
                        // rows back.
                        eliminar = "delete * from datos" + numeroinvestigacion;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The rows are restored from the snapshot in path order.
                        eliminar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // The tree is cleared and given a new root, because indices under this
                        // parent changed.
                        treeView1.Nodes.Clear();
                        TreeNode raiz = new TreeNode();
                        raiz.Name = "-2";
                        raiz.Text = nombretesis;
                        treeView1.Nodes.Add(raiz);

                        // Form1_Load is called directly after the new root is added, and the
                        // selection below relies on the tree under Nodes[0] being filled again.
                        Form1_Load(null, null);
                    }
                    // If the path z0 to z3 + 1 does not exist, as after the final delete, nothing
                    // is selected here.
                    try
                    {
                        // The moved node is selected at z3 + 1, ready for the next pass.
                        treeView1.SelectedNode = treeView1.Nodes[0].Nodes[z0].Nodes[z1].Nodes[z2].Nodes[z3 + 1];
                        treeView1.SelectedNode.BackColor = Color.Blue;
                    }
                    catch
                    {

                    }

                }
                // Level 6 is the deepest level this method handles. It filters on n0 to n4, and n5
                // is only carried along in the copies.
                if (numeronivel == 6) //Eliminación de una sección
                {
                    // The path is read through four parents, from the section index z0 down to the
                    // node's own index z4.
                    int z0 = treeView1.SelectedNode.Parent.Parent.Parent.Parent.Index;
                    int z1 = treeView1.SelectedNode.Parent.Parent.Parent.Index;
                    int z2 = treeView1.SelectedNode.Parent.Parent.Index;
                    int z3 = treeView1.SelectedNode.Parent.Index;
                    int z4 = treeView1.SelectedNode.Index;

                    // Same test as the other levels: x is -1 when there is no next sibling.
                    try
                    {
                        x = treeView1.SelectedNode.NextNode.Index;
                    }
                    catch
                    {
                        x = -1;
                    }


                    // For a last sibling the node is removed and its rows are deleted in this
                    // pass, which ends the loop.
                    if (x == -1)
                    {
                        MessageBox.Show("Nodo Borrado");
                        n = true;
                        treeView1.SelectedNode.Remove();
                        // The DELETE on the full path n0 to n4 also takes the rows of every
                        // descendant.
                        ejecutarsql("Delete * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 = " + z1 + " and n2 = " + z2 + " and n3 = " + z3 + " and n4 = " + z4);

                    }
                    else
                    {

                        // This is the same swap on column n4, filtered by the path n0..n4, with 200 as
                        // the parking value.
                        string cambiar = "update datos" + numeroinvestigacion + " set n4 = " + 200 + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 =" + z3 + " and n4 = " + z4;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // Example with z4 = 2: rows at n4 = 3 move to 2, and the parked rows at
                        // 200 then move to 3.
                        int v4 = z4 + 1;
                        cambiar = "update datos" + numeroinvestigacion + " set n4 = " + z4 + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 =" + z3 + " and n4 = " + v4;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The restore is limited to the same parent path and the parking value
                        // 200.
                        cambiar = "update datos" + numeroinvestigacion + " set n4 = " + (v4) + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 =" + z3 + " and n4 = " + 200;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(cambiar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // Loads into datostabla the rows now at index z4.
                        string eliminar = "Select * FROM datos" + numeroinvestigacion + " where n0 =" + z0 + " and n1 =" + z1 + " and n2 =" + z2 + " and n3 =" + z3 + " and n4 = " + z4;


                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // copiadatos is emptied before it receives a fresh ordered copy.
                        eliminar = "delete * from copiadatos";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The copy keeps every column listed, so imagen, texto and the other data
                        // columns travel with the path columns.
                        eliminar = "insert into copiadatos  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();



                        // The live table is now empty until the INSERT below restores it.
                        eliminar = "delete * from datos" + numeroinvestigacion;

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();


                        // The rows are written back in n0 to n5 order.
                        eliminar = "insert into datos" + numeroinvestigacion + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5";

                        datosregistro = new System.Data.OleDb.OleDbConnection(conexion);
                        datosregistro.Open();
                        datosregistroadap = new System.Data.OleDb.OleDbDataAdapter(eliminar, datosregistro);
                        datostabla.Clear();
                        datosregistroadap.Fill(datostabla);
                        datosregistro.Close();

                        // The tree is rebuilt under a new root named "-2" that shows nombretesis.
                        treeView1.Nodes.Clear();
                        TreeNode raiz = new TreeNode();
                        raiz.Name = "-2";
                        raiz.Text = nombretesis;
                        treeView1.Nodes.Add(raiz);

                        // The reselection below indexes five levels down from Nodes[0], so it
                        // expects the tree to have been filled again by this call.
                        Form1_Load(null, null);
                    }
                    // An index that cannot be found, as after the last-sibling delete, is absorbed
                    // by the empty catch.
                    try
                    {
                        // The moved node at z4 + 1 becomes the selection for the next pass.
                        treeView1.SelectedNode = treeView1.Nodes[0].Nodes[z0].Nodes[z1].Nodes[z2].Nodes[z3].Nodes[z4 + 1];
                        treeView1.SelectedNode.BackColor = Color.Blue;
                    }
                    catch
                    {

                    }

                    

                }
            }
        }



        /// <summary>
        /// Clicking rbcita1 makes bcontinuar visible. Nothing here hides it again.
        /// </summary>
        private void rbcita1_Click(object sender, EventArgs e)
        {

            bcontinuar.Visible = true;

        }

        private void rbcita2_CheckedChanged(object sender, EventArgs e)
        { }


        private void tesis_TextChanged(object sender, EventArgs e)
        {

        }

        
        


        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {



        }

        /// <summary>
        /// Stores the current numeroinvestigacion in table investigacion. It reads the stored value
        /// from the first row, then updates every row whose numinvestigacion equals that value.
        /// </summary>
        private void registrarnuminvestigacion()
        {


            // All rows of investigacion are loaded into datostabla3, which is cleared first.
            string consulta = "Select * FROM investigacion";


            datosregistro1 = new System.Data.OleDb.OleDbConnection(conexion);
            datosregistro1.Open();
            datosregistroadap1 = new System.Data.OleDb.OleDbDataAdapter(consulta, datosregistro1);
            datostabla3.Clear();
            datosregistroadap1.Fill(datostabla3);
            datosregistro1.Close();


            // Reads column index 1 of the first row. An empty table makes Rows[0] throw, and a
            // DBNull or a value outside the Int16 range makes Convert.ToInt16 throw.
            vnumregistro = Convert.ToInt16(datostabla3.Rows[0][1]);

            // The current investigation number is copied into a local, which the UPDATE below
            // embeds.
            int n = numeroinvestigacion;

            // Example with stored value 1 and current investigation 3: UPDATE investigacion SET
            // numinvestigacion = 3 WHERE numinvestigacion = 1. If both are equal, the statement
            // changes nothing.
            consulta = "UPDATE investigacion SET numinvestigacion = " + n + " WHERE numinvestigacion = " + vnumregistro;

            datosregistro1 = new System.Data.OleDb.OleDbConnection(conexion);
            datosregistro1.Open();
            datosregistroadap1 = new System.Data.OleDb.OleDbDataAdapter(consulta, datosregistro1);
            datostabla1.Clear();
            datosregistroadap1.Fill(datostabla3);
            datosregistro1.Close();

        }


        /// <summary>
        /// Makes investigation 1 the active one: sets the number, updates the check marks on the
        /// menu, reloads, and records the choice.
        /// </summary>
        private void investigación1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The number is set first, because the table name "datos" plus numeroinvestigacion and
            // registrarnuminvestigacion both read this field.
            numeroinvestigacion = 1;

            // Exactly one of the five items is checked. Together the handlers make the items act
            // as a radio group.
            investigación1ToolStripMenuItem.Checked = true;
            investigación2ToolStripMenuItem.Checked = false;
            investigación3ToolStripMenuItem.Checked = false;
            investigación4ToolStripMenuItem.Checked = false;
            investigación5ToolStripMenuItem.Checked = false;

            // After inicializar and Form1_Load, registrarnuminvestigacion writes the new number to
            // the table investigacion.
            inicializar();
            Form1_Load(null, null);

            registrarnuminvestigacion();



        }

        /// <summary>
        /// Same sequence as investigation 1, with numeroinvestigacion = 2 and only item 2 checked.
        /// </summary>
        private void investigación2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            numeroinvestigacion = 2;

            investigación1ToolStripMenuItem.Checked = false;
            investigación2ToolStripMenuItem.Checked = true;
            investigación3ToolStripMenuItem.Checked = false;
            investigación4ToolStripMenuItem.Checked = false;
            investigación5ToolStripMenuItem.Checked = false;

            inicializar();
            Form1_Load(null, null);

            registrarnuminvestigacion();
        }

        /// <summary>
        /// Same sequence with numeroinvestigacion = 3 and only item 3 checked.
        /// </summary>
        private void investigación3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            numeroinvestigacion = 3;

            investigación1ToolStripMenuItem.Checked = false;
            investigación2ToolStripMenuItem.Checked = false;
            investigación3ToolStripMenuItem.Checked = true;
            investigación4ToolStripMenuItem.Checked = false;
            investigación5ToolStripMenuItem.Checked = false;

            inicializar();
            Form1_Load(null, null);

            registrarnuminvestigacion();
        }

        /// <summary>
        /// Same sequence with numeroinvestigacion = 4 and only item 4 checked.
        /// </summary>
        private void investigación4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            numeroinvestigacion = 4;

            investigación1ToolStripMenuItem.Checked = false;
            investigación2ToolStripMenuItem.Checked = false;
            investigación3ToolStripMenuItem.Checked = false;
            investigación4ToolStripMenuItem.Checked = true;
            investigación5ToolStripMenuItem.Checked = false;

            inicializar();
            Form1_Load(null, null);

            registrarnuminvestigacion();
        }

        /// <summary>
        /// Same sequence with numeroinvestigacion = 5 and only item 5 checked.
        /// </summary>
        private void investigación5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            numeroinvestigacion = 5;

            investigación1ToolStripMenuItem.Checked = false;
            investigación2ToolStripMenuItem.Checked = false;
            investigación3ToolStripMenuItem.Checked = false;
            investigación4ToolStripMenuItem.Checked = false;
            investigación5ToolStripMenuItem.Checked = true;

            inicializar();
            Form1_Load(null, null);

            registrarnuminvestigacion();
        }

        /// <summary>
        /// Opens AboutBox1 with Show, so the main form stays usable while it is open.
        /// </summary>
        private void informaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 fr = new AboutBox1();
            fr.Show();
        }



        /// <summary>
        /// Closing the form goes through the normal close path, which ends in Dispose below.
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void rbcita1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The shared process1 component is pointed at a fixed PDF path and started. Both manual
        /// menu items reuse the same component and only change FileName.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            process1.StartInfo.FileName = "c:\\valritec\\Manual de Usuario.pdf";
            process1.Start();
        }

        /// <summary>
        /// Same as the other manual item, with a different fixed PDF path in process1.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            process1.StartInfo.FileName = "c:\\valritec\\Manual APA para editorial.pdf";
            process1.Start();
        }

        private void citar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the standard Windows Forms dispose pattern: the components container is disposed
        /// only when disposing is true, and the base class then releases the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form has no container-owned components, so the check
            // avoids calling Dispose on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the form's own resources are released even when
            // components is null.
            base.Dispose(disposing);
        }
        
    }
}
