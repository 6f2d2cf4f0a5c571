// Stand-in for System.Data.OleDb and the Jet engine behind it, which Mono does not implement and
// which exist only on Windows. It holds only the members the program calls and hands the SQL on to
// SQLite through Mono.Data.Sqlite. The database file is the one named by "Data Source".
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string cadena)
        {
            DbConnectionStringBuilder partes = new DbConnectionStringBuilder();
            partes.ConnectionString = cadena;
            SqliteConnectionStringBuilder destino = new SqliteConnectionStringBuilder();
            destino.DataSource = Convert.ToString(partes["Data Source"]);
            sqlite = new SqliteConnection(destino.ConnectionString);
        }

        public void Open() { sqlite.Open(); }

        public void Close() { sqlite.Close(); }
    }

    public class OleDbCommand
    {
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
    }

    public class OleDbParameterCollection
    {
        internal List<object> valores = new List<object>();

        // OLE DB binds "?" by position, so the name is not used.
        public void AddWithValue(string nombre, object valor) { valores.Add(valor); }
    }

    public class OleDbDataAdapter
    {
        string consulta;
        OleDbConnection conexion;

        public OleDbCommand SelectCommand { get; } = new OleDbCommand();

        public OleDbDataAdapter(string consulta, OleDbConnection conexion)
        {
            this.consulta = consulta;
            this.conexion = conexion;
        }

        // Runs the statement; a SELECT adds its rows to the table, any other statement adds none.
        public int Fill(DataTable tabla)
        {
            // Jet writes "delete * from T", SQLite "delete from T".
            string sql = Regex.Replace(consulta, @"^\s*delete\s+\*\s+from\b", "delete from", RegexOptions.IgnoreCase);
            using (SqliteCommand comando = new SqliteCommand(sql, conexion.sqlite))
            {
                // Unnamed parameters are bound to the "?" marks in order.
                foreach (object valor in SelectCommand.Parameters.valores)
                {
                    SqliteParameter parametro = new SqliteParameter();
                    parametro.Value = valor;
                    comando.Parameters.Add(parametro);
                }
                return new SqliteDataAdapter(comando).Fill(tabla);
            }
        }
    }
}
