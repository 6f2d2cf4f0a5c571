using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Valvotia
{
    public partial class Form1 : Form
    {
        /// Evento que hace bajar un elemento
        private void button6_Click_2(object sender, EventArgs e)
        {
            // Keep the node that was selected before the tree is rebuilt.
            nodoseleccionado = treeView1.SelectedNode;
            // Nothing is selected yet.
            if (treeView1.SelectedNode == null) { return; }
            //Omitir capítulo
            if (Convert.ToString(treeView1.SelectedNode.Tag) == "cap")
            {
                // Chapters (Tag "cap") are never moved here, and the method stops before any
                // database change.
                MessageBox.Show("No se puede mover un capítulo");
                return;
            }

            int y = 0;
            int n = 0;
            //Lo baja colocándolo uno abajo
            if (numeronivel == 3)
            {
                // Tomar los indices de posición del nodo
                int x = treeView1.SelectedNode.Parent.Index;
                // The swap treats this sibling index as the value stored in the column for this
                // level. The parent index is matched against the column one level up.
                y = treeView1.SelectedNode.Index;
                //Obtenemos el indice del siguiente nodo hijo
                //Ya que si es el ultimo tiene que colocar el indice en -1
                try { n = treeView1.SelectedNode.NextNode.Index; }
                catch { n = -1; }
                //Si ya no se puede baja se le muestra en un mensaje
                if (n == -1) { MessageBox.Show("Ya no se puede bajar más"); }
                else
                {
                    //Hace baja la investigacion un nivel
                    intercambiarconsiguiente("n0", "n1", x, y);
                    // Reload after the swap so the displayed order matches the rewritten table.
                    // The reselect below then uses the indices captured before the reload, shifted
                    // down by one.
                    recargararbol();
                }
                //Selecciona el nodo sobre el que se trabajo
                try { treeView1.SelectedNode = treeView1.Nodes[0].Nodes[x].Nodes[y + 1]; treeView1.SelectedNode.BackColor = System.Drawing.Color.Blue; }
                catch { }
            }

            int y1 = 0;
            int n1 = 0;
            //Lo baja colocándolo uno abajo
            if (numeronivel == 4)
            {
                // Tomar los indices de posición del nodo
                int x1 = treeView1.SelectedNode.Parent.Parent.Index;
                // The whole path (x1, x2) filters the swap, so other chapters are left alone.
                int x2 = treeView1.SelectedNode.Parent.Index;
                y1 = treeView1.SelectedNode.Index;
                //Obtenemos el indice del siguiente nodo hijo
                //Ya que si es el ultimo tiene que colocar el indice en -1
                try { n1 = treeView1.SelectedNode.NextNode.Index; }
                catch { n1 = -1; }
                //Si ya no se puede baja se le muestra en un mensaje
                if (n1 == -1) { MessageBox.Show("Ya no se puede bajar más"); }
                else
                {
                    //Hace baja la investigacion un nivel
                    intercambiarconsiguiente("n0 =" + x1 + " and n1", "n2", x2, y1);
                    recargararbol();
                }
                //Selecciona el nodo sobre el que se trabajo
                try { treeView1.SelectedNode = treeView1.Nodes[0].Nodes[x1].Nodes[x2].Nodes[y1 + 1]; treeView1.SelectedNode.BackColor = System.Drawing.Color.Blue; }
                catch { }
            }

            int y2 = 0;
            int n2 = 0;
            //Lo baja colocándolo uno abajo
            if (numeronivel == 5)
            {
                // Tomar los indices de posición del nodo
                int x1 = treeView1.SelectedNode.Parent.Parent.Parent.Index;
                int x2 = treeView1.SelectedNode.Parent.Parent.Index;
                // At level 5 the pair of columns is n2/n3, one column deeper than at level 4.
                int x3 = treeView1.SelectedNode.Parent.Index;
                y2 = treeView1.SelectedNode.Index;
                //Obtenemos el indice del siguiente nodo hijo
                //Ya que si es el ultimo tiene que colocar el indice en -1
                try { n2 = treeView1.SelectedNode.NextNode.Index; }
                catch { n2 = -1; }
                //Si ya no se puede baja se le muestra en un mensaje
                if (n2 == -1) { MessageBox.Show("Ya no se puede bajar más"); }
                else
                {
                    //Hace baja la investigacion un nivel
                    intercambiarconsiguiente("n0 =" + x1 + " and n1 =" + x2 + " and n2", "n3", x3, y2);
                    recargararbol();
                }
                //Selecciona el nodo sobre el que se trabajo
                try { treeView1.SelectedNode = treeView1.Nodes[0].Nodes[x1].Nodes[x2].Nodes[x3].Nodes[y2 + 1]; treeView1.SelectedNode.BackColor = System.Drawing.Color.Blue; }
                catch { }
            }

            int y3 = 0;
            int n3 = 0;
            //Lo baja colocándolo uno abajo
            if (numeronivel == 6)
            {
                // Tomar los indices de posición del nodo
                int x1 = treeView1.SelectedNode.Parent.Parent.Parent.Parent.Index;
                int x2 = treeView1.SelectedNode.Parent.Parent.Parent.Index;
                int x3 = treeView1.SelectedNode.Parent.Parent.Index;
                // At level 6 the pair is n3/n4, filtered by the whole path x1..x4.
                int x4 = treeView1.SelectedNode.Parent.Index;
                y3 = treeView1.SelectedNode.Index;
                //Obtenemos el indice del siguiente nodo hijo
                //Ya que si es el ultimo tiene que colocar el indice en -1
                try { n3 = treeView1.SelectedNode.NextNode.Index; }
                catch { n3 = -1; }
                //Si ya no se puede baja se le muestra en un mensaje
                if (n3 == -1) { MessageBox.Show("Ya no se puede bajar más"); }
                else
                {
                    //Hace baja la investigacion un nivel
                    intercambiarconsiguiente("n0 =" + x1 + " and n1 =" + x2 + " and n2 =" + x3 + " and n3", "n4", x4, y3);
                    recargararbol();
                }
                //Selecciona el nodo sobre el que se trabajo
                try { treeView1.SelectedNode = treeView1.Nodes[0].Nodes[x1].Nodes[x2].Nodes[x3].Nodes[x4].Nodes[y3 + 1]; treeView1.SelectedNode.BackColor = System.Drawing.Color.Blue; }
                catch { }
            }
        }

        //Intercambia el registro con el siguiente usando 200 como posición temporal y reordena la tabla
        //columnapadre lleva delante el camino de los niveles de arriba, p. ej. "n0 =1 and n1"
        private void intercambiarconsiguiente(string columnapadre, string columna, int padre, int indice)
        {
            int siguiente = indice + 1;
            string tabla = "datos" + numeroinvestigacion;
            // Park the selected row at the temporary value 200 first. Otherwise both siblings
            // would share a position between the two updates and the next WHERE clause could not
            // tell them apart. This relies on no sibling already holding 200.
            ejecutarsql("update " + tabla + " set " + columna + " = " + 200 + " where " + columnapadre + " =" + padre + " and " + columna + " = " + indice);
            // The row that followed (position indice + 1) takes the vacated position. For example,
            // with indice 2, row 2 becomes 200, row 3 becomes 2, and row 200 becomes 3.
            ejecutarsql("update " + tabla + " set " + columna + " = " + indice + " where " + columnapadre + " =" + padre + " and " + columna + " = " + siguiente);
            ejecutarsql("update " + tabla + " set " + columna + " = " + siguiente + " where " + columnapadre + " =" + padre + " and " + columna + " = " + 200);
            ejecutarsql("Select * FROM " + tabla + " where " + columnapadre + " =" + padre + " and " + columna + " = " + indice);
            // Rebuild the table through copiadatos so the stored row order again follows n0 to n5.
            // The copy must be emptied first, or rows from an earlier run would be inserted twice.
            ejecutarsql("delete * from copiadatos");
            ejecutarsql("insert into copiadatos  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from Datos" + numeroinvestigacion + " order by n0, n1, n2, n3, n4, n5");
            // The table is emptied before the sorted rows come back. So if the following insert
            // fails, the table is left empty.
            ejecutarsql("delete * from " + tabla);
            ejecutarsql("insert into " + tabla + "  Select n0, n1,n2, n3,n4,n5, imagen, texto, numregistro, tiporef, ApAutor from copiadatos order by n0, n1, n2, n3, n4, n5");
        }

        //Ejecuta una consulta sobre la base de datos
        private void ejecutarsql(string consulta)
        {
            // Each call opens its own connection and replaces the adapter. datostabla is cleared,
            // so it only ever holds the rows of the last query run.
            datosregistro = new OleDbConnection(conexion);
            datosregistro.Open();
            datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
            datostabla.Clear();
            datosregistroadap.Fill(datostabla);
            datosregistro.Close();
        }

        //Vuelve a cargar el árbol con la tesis como raíz
        private void recargararbol()
        {
            // Clearing the tree makes every node reference and index taken before this call stale.
            // Callers reselect by index after the reload.
            treeView1.Nodes.Clear();
            TreeNode raiz = new TreeNode();
            // The root is named "-2" and is added before Form1_Load runs, because the load fills
            // in children beneath this root.
            raiz.Name = "-2";
            raiz.Text = nombretesis;
            treeView1.Nodes.Add(raiz);
            Form1_Load(null, null);
        }
    }
}
