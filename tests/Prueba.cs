using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Valvotia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Lo que comparten las pruebas: una carpeta de trabajo nueva con la base creada desde
/// src/base1.sql, Form1 abierto como lo abre el programa, y respuestas a sus diálogos modales.
/// </summary>
static class Prueba
{
    static readonly string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/");
    static readonly string esquema = src + "base1.sql";

    /// <summary>Corre la prueba en un hilo STA, como el programa, y relanza lo que falle.</summary>
    public static void EnSta(Action accion)
    {
        Exception fallo = null;
        Thread hilo = new Thread(() => { try { accion(); } catch (Exception e) { fallo = e; } });
        hilo.SetApartmentState(ApartmentState.STA);
        hilo.IsBackground = true;
        hilo.Start();
        // Un diálogo que nadie contesta dejaría la prueba colgada.
        if (!hilo.Join(120000)) throw new TimeoutException("La prueba quedó esperando un diálogo.");
        if (fallo != null) ExceptionDispatchInfo.Capture(fallo).Throw();
    }

    public static void PrepararCarpeta()
    {
        string carpeta = Path.Combine(Path.GetTempPath(), "valvotia-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(carpeta);
        Environment.CurrentDirectory = carpeta;
        Sql(File.ReadAllText(esquema));
    }

    /// <summary>Copia los ejemplos de src/ejemplos con los nombres que abre NewNode, como start.sh.</summary>
    public static void CopiarEjemplos()
    {
        foreach (string f in Directory.GetFiles(src + "ejemplos", "*.rtf"))
        {
            string n = Path.GetFileNameWithoutExtension(f);
            File.Copy(f, (n.StartsWith("9_") ? "c:\\valritec\\Ejemplos\\" : "c:\\valritec\\ejemplos\\") + n + ".doc");
        }
    }

    /// <summary>Ejecuta SQL sobre la base de la carpeta de trabajo, con parámetros "?" en orden.</summary>
    public static DataTable Sql(string sql, params object[] valores)
    {
        using (SqliteConnection conexion = new SqliteConnection("Data Source=C:\\valritec\\base1.mdb"))
        using (SqliteCommand comando = new SqliteCommand(sql, conexion))
        {
            foreach (object valor in valores) comando.Parameters.Add(new SqliteParameter { Value = valor });
            DataTable tabla = new DataTable();
            new SqliteDataAdapter(comando).Fill(tabla);
            return tabla;
        }
    }

    /// <summary>Guarda un nodo en datos1 con su camino de índices.</summary>
    public static void Nodo(string texto, int numero, string tipo, params int[] camino)
    {
        object[] n = new object[6];
        for (int i = 0; i < 6; i++) n[i] = i < camino.Length ? (object)camino[i] : DBNull.Value;
        Sql("insert into datos1 values (?, ?, ?, ?, ?, ?, 0, ?, ?, ?, '')", n[0], n[1], n[2], n[3], n[4], n[5], texto, numero, tipo);
    }

    /// <summary>Una columna de datos1 en el orden en que el programa carga sus filas.</summary>
    public static string Filas(string columna = "texto")
    {
        return string.Join(",", Sql("select " + columna + " from datos1 order by n0, n1, n2, n3, n4, n5").Rows.Cast<DataRow>().Select(r => r[0]));
    }

    public static Form1 Abrir()
    {
        Form1 f = new Form1();
        f.Show();
        Application.DoEvents();
        return f;
    }

    public static T Control<T>(Control padre, string nombre) where T : Control
    {
        return (T)padre.Controls.Find(nombre, true).Single();
    }

    public static ToolStripMenuItem Menu(Form1 f, string nombre)
    {
        IEnumerable<ToolStripItem> items = Control<MenuStrip>(f, "menuStrip1").Items.Cast<ToolStripItem>()
            .Concat(Control<TreeView>(f, "treeView1").ContextMenuStrip.Items.Cast<ToolStripItem>());
        return Todos(items).OfType<ToolStripMenuItem>().Single(i => i.Name == nombre);
    }

    static IEnumerable<ToolStripItem> Todos(IEnumerable<ToolStripItem> items)
    {
        foreach (ToolStripItem i in items)
        {
            yield return i;
            if (i is ToolStripMenuItem m)
                foreach (ToolStripItem h in Todos(m.DropDownItems.Cast<ToolStripItem>())) yield return h;
        }
    }

    /// <summary>El nodo al que se llega por los índices dados desde la raíz.</summary>
    public static TreeNode Nodo(Form1 f, params int[] camino)
    {
        TreeNode nodo = Control<TreeView>(f, "treeView1").Nodes[0];
        foreach (int i in camino) nodo = nodo.Nodes[i];
        return nodo;
    }

    public static void Seleccionar(Form1 f, params int[] camino)
    {
        Control<TreeView>(f, "treeView1").SelectedNode = Nodo(f, camino);
    }

    public static void Clic(Form1 f, string boton)
    {
        Control<Button>(f, boton).PerformClick();
    }

    public static object Campo(object o, string nombre)
    {
        return o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    public static object Llamar(object o, string nombre, params object[] argumentos)
    {
        try
        {
            return o.GetType().GetMethod(nombre, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumentos);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>
    /// Contesta en orden los diálogos modales que se abran mientras corre la acción; cada respuesta
    /// recibe el formulario del diálogo. Devuelve los textos de los MessageBox que aparecieron.
    /// </summary>
    public static List<string> Responder(Action accion, params Action<Form>[] respuestas)
    {
        List<string> mensajes = new List<string>();
        Queue<Action<Form>> cola = new Queue<Action<Form>>(respuestas);
        HashSet<Form> vistos = new HashSet<Form>();
        System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
        reloj.Tick += (s, e) =>
        {
            Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.Modal && d.Visible && !vistos.Contains(d));
            if (dialogo == null) return;
            vistos.Add(dialogo);
            FieldInfo texto = dialogo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (texto != null) mensajes.Add((string)texto.GetValue(dialogo));
            if (cola.Count > 0) cola.Dequeue()(dialogo);
            else dialogo.DialogResult = DialogResult.Cancel;
        };
        reloj.Start();
        try { accion(); }
        finally { reloj.Dispose(); }
        Assert.Empty(cola);
        return mensajes;
    }

    /// <summary>Lanza un evento del control como lo lanza WinForms, p. ej. "OnLeave".</summary>
    public static void Evento(Control control, string metodo, EventArgs e = null)
    {
        e = e ?? EventArgs.Empty;
        control.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });
    }

    /// <summary>Respuesta que acepta el diálogo.</summary>
    public static void Aceptar(Form dialogo)
    {
        dialogo.DialogResult = DialogResult.OK;
    }

    /// <summary>Respuesta que escribe en la caja de un InputBox y pulsa OK.</summary>
    public static Action<Form> Escribir(string texto)
    {
        return d =>
        {
            d.Controls.OfType<TextBox>().Single().Text = texto;
            d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        };
    }
}
