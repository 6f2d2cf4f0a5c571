/*
 * Builds the author part of a bibliographic citation from the author rows of a NewNode entry form
 * and keeps the result in form state. funcionautores picks the surname to record from the static
 * NewNode author-type flags and writes it to the ApAutor column of the current record through
 * OleDb. It then formats surname-first citation text into citar, along with the surname strings
 * apellidoscita, apellidocita and apellidocitasolo. funcionautoressecundarios formats the same
 * rows initials-first, with no database write and no change to apellidoscita. The other helpers
 * switch group-box visibility, enable or disable the tree and numbered buttons, and copy
 * publishing details into static NewNode fields.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace Valvotia
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the rows of n.dg1 with column 0 as given names, 1 as surnames, 2 as year and 3 as
		/// suffix. The row count is one more than the number of authors: 2 means one author, 3
		/// means two, and above 3 the last author sits at row Count - 2. The three flag blocks are
		/// tested independently and in order, so when several flags are true a later block
		/// overwrites the apellidoautor and apellidoscita set by an earlier one.
		/// </summary>
		private void funcionautores(NewNode n)
		{
			string jr = "";
			string jrb = "";
			string apellidosb = "";

			// Year fragments stay empty when the year cell is empty, so no parentheses are added
			// for a missing year.
			string aniopublicacion = "";
			string aniopublicaciona = "";
			string aniopublicaciond = "";
            
			#region Autor corporativo
			// Escribimos el apellido del autor corporativo
			apellidoautor = Convert.ToString(n.dg1.Rows[0].Cells[1].Value);
			// Fallback chain: an empty surname cell gives the title text, and an empty title gives
			// the article text. The no-author block below uses this value as the name to cite.
			if (apellidoautor == "")
			{
				apellidoautor = n.ttitulo.Text;
			}
			if (apellidoautor == "")
			{
				apellidoautor = n.tarticulo.Text;
			}
			if (NewNode.mopcionautorcorporativo==true)
			{
				apellidoautor = n.tinstitucion.Text;
				// La referencia empieza con la institución y el año, y la cita la nombra.
				citar.Text = apellidoautor + ". (" + n.tanioed2.Text + "). ";
				apellidoscita = apellidoautor;
				// The surname is bound as a positional OleDb parameter, while the table suffix and
				// record number are concatenated into the statement text. The statement runs
				// through the adapter's Fill, after datostabla is cleared, and the grid is then
				// rebound to that table.
				string sql = "UPDATE datos" + numeroinvestigacion + " SET ApAutor = ? WHERE numregistro = " 
					+ numerodenodo;
				// Each flag block opens its own connection and closes it after Fill; the same
				// sequence repeats below, keyed by numerodenodo in table datos plus
				// numeroinvestigacion.
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(sql, datosregistro);
				datosregistroadap.SelectCommand.Parameters.AddWithValue("?", apellidoautor);
				datostabla.Clear();
				datosregistroadap.Fill(datostabla);
				datosregistro.Close();
				dataGridView1.DataSource = datostabla;
			}
			#endregion

			#region Referencia sin autor
			// Escribimos el apellido cuando es sin autor
			if (NewNode.mopcionsinautor==true)
			{
				// Sin autor se cita por el título (o el artículo), el que dejó la cadena de arriba.
				sinapellido = apellidoautor;
				// apellidoscita is fixed at this point; the second article fallback below changes
				// only the stored surname, not apellidoscita or sinapellido.
				apellidoscita = sinapellido;
				apellidoautor = sinapellido;
				if (apellidoautor == "")
				{
					apellidoautor = n.tarticulo.Text;
				}
				string sql = "UPDATE datos" + numeroinvestigacion + " SET ApAutor = ? WHERE numregistro = " 
					+ numerodenodo;
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(sql, datosregistro);
				datosregistroadap.SelectCommand.Parameters.AddWithValue("?", apellidoautor);
				datostabla.Clear();
				datosregistroadap.Fill(datostabla);
				datosregistro.Close();
				dataGridView1.DataSource = datostabla;
			}
			#endregion

			#region Autor con nombre
			// Escribimos el apellido cuando tiene autor
			if (NewNode.mopcionconautor==true)
			{
				// Re-reads the surname cell and drops the title or article fallback, so an empty
				// first-author cell stores an empty ApAutor.
				apellidoautor = Convert.ToString(n.dg1.Rows[0].Cells[1].Value);
				apellidocitasolo = apellidoautor;
				apellidoscita = apellidoautor;
				string sql = "UPDATE datos" + numeroinvestigacion + " SET ApAutor = ? WHERE numregistro = " 
					+ numerodenodo;
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(sql, datosregistro);
				datosregistroadap.SelectCommand.Parameters.AddWithValue("?", apellidoautor);
				datostabla.Clear();
				datosregistroadap.Fill(datostabla);
				datosregistro.Close();
				dataGridView1.DataSource = datostabla;

				#region Referencia con solo un autor
				// Dividimos el apellido y las iniciales del autor
				if (n.dg1.Rows.Count == 2)
				{
					// Only the first space-separated word of the surname cell appears in the
					// citation. The name cell is split with empty parts dropped.
					string apellidosautor = Convert.ToString(n.dg1.Rows[0].Cells[1].Value);
					string[] apellido = apellidosautor.Split(' ');
					string inicialesnombre = Convert.ToString(n.dg1.Rows[0].Cells[0].Value);
					string[] nombre = inicialesnombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

					aniopublicacion = Convert.ToString(n.dg1.Rows[0].Cells[2].Value);
					if (aniopublicacion != "")
					{
						aniopublicacion = " (" + aniopublicacion + "). ";
					}
					string ininombre = "";
					string sufijo = Convert.ToString(n.dg1.Rows[0].Cells[3].Value);
					// Empty parts are dropped when splitting, so a blank name cell, like a name with
					// three or more words, matches neither branch and leaves the initials empty.
					if (nombre.Length == 1)
					{
						// This branch takes the first character of the raw cell rather than of the
						// split word.
						ininombre = Convert.ToString(n.dg1.Rows[0].Cells[0].Value).Substring(0, 1).ToUpper();
					}
					if (nombre.Length == 2)
					{
						// Example: "Juan Carlos" gives "J. C", and the "." added when the citation
						// is built closes the last initial.
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". " + nombre[1].Substring(0, 1).ToUpper();
					}

					// Escribimos el texto para la cita
					if (Convert.ToString(n.dg1.Rows[0].Cells[0].Value) == "No disponible")
					{
						// A name cell of "No disponible" clears citar. apellidocita is then left
						// unchanged, and apellidocitasolo keeps the whole surname cell assigned
						// above.
						citar.Text = "";
					}
					else
					{
						if (sufijo == "JR")
						{
							jr = ", Jr. ";
						}
						// Example: surname "García López", name "Juan Carlos", year "2010", no
						// suffix gives "García, J. C. (2010). ".
						citar.Text = apellido[0] + ", " + ininombre + "." + jr + aniopublicacion;
						apellidocita = citar.Text;
						apellidocitasolo = apellido[0];
					}			
				}
				#endregion

				#region Referencia en la que hay dos autores
				// Dividimos los apellidos y las iniciales de los dos autores
				if (n.dg1.Rows.Count == 3)
				{
					string apellidosautor = Convert.ToString(n.dg1.Rows[0].Cells[1].Value);
					string[] apellido = apellidosautor.Split(' ');
					string inicialesnombre = Convert.ToString(n.dg1.Rows[0].Cells[0].Value);
					string[] nombre = inicialesnombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					aniopublicacion = Convert.ToString(n.dg1.Rows[0].Cells[2].Value);
					if (aniopublicacion != "")
					{
						// The first author's year has no closing period because "y" and the second
						// author follow it; only the second year, below, ends with ". ".
						aniopublicacion = " (" + aniopublicacion + ") ";
					}
					aniopublicaciona = Convert.ToString(n.dg1.Rows[1].Cells[2].Value);
					if (aniopublicaciona != "")
					{
						aniopublicaciona = " (" + aniopublicaciona + "). ";
					}
					string ininombre = "";
					if (nombre.Length == 1)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper();
					}
					if (nombre.Length == 2)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". " + nombre[1].Substring(0, 1).ToUpper();
					}
					
					apellidosb = Convert.ToString(n.dg1.Rows[1].Cells[1].Value);
					string[] apellidob = apellidosb.Split(' ');
					string inicialesnombreb = Convert.ToString(n.dg1.Rows[1].Cells[0].Value);
					string[] nombreb = inicialesnombreb.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					string ininombreb = "";
					if (nombreb.Length == 1)
					{
						ininombreb = nombreb[0].Substring(0, 1).ToUpper();
					}
					if (nombreb.Length == 2)
					{
						ininombreb = nombreb[0].Substring(0, 1).ToUpper() + ". " + nombreb[1].Substring(0, 1).ToUpper();
					}

					string sufijo = Convert.ToString(n.dg1.Rows[0].Cells[3].Value);
					string sufijob = Convert.ToString(n.dg1.Rows[1].Cells[3].Value);
					if (sufijo == "JR")
					{
						jr = ", Jr. ";
					}
					if (sufijob == "JR")
					{
						jrb = ", Jr. ";
					}

					// Escribimos el texto para la cita
					citar.Text = apellido[0] + ", " + ininombre + ". " + jr + aniopublicacion  + "y " + apellidob[0] + ", "  + ininombreb + "." + jrb + aniopublicaciona ;
					apellidocita = citar.Text;
					apellidocitasolo = apellido[0];
					// Example: surname cells "García López" and "Pérez" give apellidoscita "García
					// y Pérez".
					apellidoscita = apellido[0] + " y " + apellidob[0];
				}
				#endregion

				#region Referencia con autor variable
				// Dividimos el apellido y las iniciales del autor
				if (n.dg1.Rows.Count > 3)
				{
					int i = 1;
					string y = "";
					
					// Dividimos los apellidos y las iniciales del autor
					string apellidosautor = Convert.ToString(n.dg1.Rows[0].Cells[1].Value);
					string[] apellido = apellidosautor.Split(' ');
					string inicialesnombre = Convert.ToString(n.dg1.Rows[0].Cells[0].Value);
					string[] nombre = inicialesnombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					string sufijo = Convert.ToString(n.dg1.Rows[0].Cells[3].Value);
					string ininombre = "";
					if (nombre.Length == 1)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper();
					}
					if (nombre.Length == 2)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". " + nombre[1].Substring(0, 1).ToUpper();
					}
					
					if (sufijo == "JR")
					{
						jr = ", Jr.";
					}
					// Escribimos el texto para la cita
					citar.Text = apellido[0] + ", " + ininombre + "." + jr + aniopublicacion + ", " ;

					aniopublicaciona = Convert.ToString(n.dg1.Rows[0].Cells[2].Value);
					if (aniopublicaciona != "")
					{
						aniopublicaciona = " (" + aniopublicaciona + ") ";
					}

					//Avanzar por la tabla de resultados del dg1
					apellidocitasolo = apellido[0];
					apellidoscita = apellido[0];
					// Middle authors are rows 1 to Count - 3. With Count 5 the loop runs for i = 1
					// and 2 and exits with i = 3, the last author; with Count 4 it runs once.
					// Because Count > 3, the loop always runs at least once and leaves i at Count
					// - 2.
					i = 1;
					while (i < n.dg1.Rows.Count - 2)
					{
						// The first author's entry already ends with ", ", so only the first
						// middle author gets no separator.
						if (i == 1)
						{
							y = "";
						}
						else
						{
							y = ", ";
						}
						string apellidosc = Convert.ToString(n.dg1.Rows[i].Cells[1].Value);
						string[] apellidoc = apellidosc.Split(' ');
						string inicialesnombrec = Convert.ToString(n.dg1.Rows[i].Cells[0].Value);
						string[] nombrec = inicialesnombrec.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						string ininombrec = "";
						if (nombrec.Length == 1)
						{
							ininombrec = nombrec[0].Substring(0, 1).ToUpper();	
						}
						if (nombrec.Length == 2)
						{
							ininombrec = nombrec[0].Substring(0, 1).ToUpper() + ". " + nombrec[1].Substring(0, 1).ToUpper();
						}
						// Each author's suffix comes from its own row.
						string sufijoc = Convert.ToString(n.dg1.Rows[i].Cells[3].Value);
						// jr is reset for each author so that one author's suffix does not carry
						// over to the next.
						jr = "";
						if (sufijoc == "JR")
						{
							jr = ", Jr. ";
						}
						citar.Text = citar.Text + y + apellidoc[0] + ", " + ininombrec + "." + jr + aniopublicaciona;
						// Example with four authors: apellidoscita grows from "García" to "García,
						// Pérez, Ruiz", and the last author then adds " y Soto".
						apellidoscita = apellidoscita + ", " + apellidoc[0];
						i = i + 1;
					}

					// Dividimos los apellidos y las iniciales del autor
					string apellidod = Convert.ToString(n.dg1.Rows[i].Cells[1].Value);
					string[] apellidoe = apellidod.Split(' ');
					string inicialesnombred = Convert.ToString(n.dg1.Rows[i].Cells[0].Value);
					string[] nombred = inicialesnombred.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					aniopublicaciond = Convert.ToString(n.dg1.Rows[i].Cells[2].Value);
					if (aniopublicaciond != "")
					{
						aniopublicaciond = " (" + aniopublicaciond + "). ";
					}
					string ininombred = "";
					if (nombred.Length == 1)
					{
						ininombred = Convert.ToString(n.dg1.Rows[i].Cells[0].Value).Substring(0, 1).ToUpper();
					}
					if (nombred.Length == 2)
					{
						ininombred = nombred[0].Substring(0, 1).ToUpper() + ". " + nombred[1].Substring(0, 1).ToUpper();
					}

					// For the last author jr defaults to a single space instead of being empty.
					jr = " ";
					if (Convert.ToString(n.dg1.Rows[i].Cells[3].Value) == "JR")
					{
						jr = ", Jr. ";
					}
					// Rescribimos el texto para la cita
					citar.Text = citar.Text + " y " + apellidoe[0] + ", " + ininombred + "." + jr + aniopublicaciond;
					// rbcita4 is made visible only here, in the case of three or more authors;
					// nothing in this method hides it again.
					rbcita4.Visible=true;
					apellidoscita = apellidoscita + " y " + apellidoe[0];
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Uses the same row layout and row-count rule as funcionautores, but acts only under the
		/// named-author flag. Initials come before the surname, nothing is written to the database,
		/// and apellidoscita is left untouched. citar, apellidocita and apellidocitasolo are
		/// overwritten.
		/// </summary>
		private void funcionautoressecundarios(NewNode nn)
		{
			string jr = "";
			string jrb = "";
			string apellidosb = "";

			string aniopublicacion = "";
			string aniopublicaciona = "";

			#region Referencia con autor secundario
			// Escribimos el apellido cuando tiene autor
			if (NewNode.mopcionconautor == true)
			{
				apellidoautor = Convert.ToString(nn.dg1.Rows[0].Cells[1].Value);
				// apellidocitasolo takes the raw surname cell before the title or article
				// fallback; each row-count branch below then replaces it with the first surname
				// word.
				apellidocitasolo = apellidoautor;

				#region Autor corporativo
				// Escribimos el apellido del autor corporativo
				if (apellidoautor == "")
				{
					apellidoautor = nn.ttitulo.Text;
				}
				if (apellidoautor == "")
				{
					apellidoautor = nn.tarticulo.Text;
				}
				#endregion

				#region Referencia con solo un autor
				// Dividimos el apellido y las iniciales del autor
				if (nn.dg1.Rows.Count == 2)
				{
					string apellidosautor = Convert.ToString(nn.dg1.Rows[0].Cells[1].Value);
					string[] apellido = apellidosautor.Split(' ');
					string inicialesnombre = Convert.ToString(nn.dg1.Rows[0].Cells[0].Value);
					string[] nombre = inicialesnombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

					aniopublicacion = Convert.ToString(nn.dg1.Rows[0].Cells[2].Value);
					if (aniopublicacion != "")
					{
						aniopublicacion = " (" + aniopublicacion + "). ";
					}
					string ininombre = "";
					string sufijo = Convert.ToString(nn.dg1.Rows[0].Cells[3].Value);
					// Any name with two or more words takes the first two initials here. Empty parts
					// are dropped when splitting, so a trailing space still gives one initial.
					if (nombre.Length == 1)
					{
						// Example: "Ana" gives "A" with no period, while "Juan Carlos Andrés"
						// takes the else branch and gives "J. C.", dropping the third word.
						ininombre = Convert.ToString(nn.dg1.Rows[0].Cells[0].Value).Substring(0, 1).ToUpper();
					}
					else if (nombre.Length > 1)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". " + nombre[1].Substring(0, 1).ToUpper() + ".";
					}
					if (Convert.ToString(nn.dg1.Rows[0].Cells[0].Value) == "No disponible")
					{
						citar.Text = "";
					}
					else
					{
						if (sufijo == "JR")
						{
							jr = ", Jr. ";
						}
						// The citation is built as initials, first surname word, suffix, then
						// year.
						citar.Text = ininombre + " " + apellido[0] + " " + jr + aniopublicacion;
						apellidocita = citar.Text;
					}
					// Unlike funcionautores, the first surname word is stored here even when the
					// name cell is "No disponible".
					apellidocitasolo = apellido[0];
				}
				#endregion

				#region Referencia en la que hay dos autores
				// Dividimos los apellidos y las iniciales de los dos autores
				if (nn.dg1.Rows.Count == 3)
				{
					string apellidosautor = Convert.ToString(nn.dg1.Rows[0].Cells[1].Value);
					string[] apellido = apellidosautor.Split(' ');
					string inicialesnombre = Convert.ToString(nn.dg1.Rows[0].Cells[0].Value);
					string[] nombre = inicialesnombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					aniopublicacion = Convert.ToString(nn.dg1.Rows[0].Cells[2].Value);
					if (aniopublicacion != "")
					{
						aniopublicacion = " (" + aniopublicacion + ") ";
					}
					aniopublicaciona = Convert.ToString(nn.dg1.Rows[1].Cells[2].Value);
					if (aniopublicaciona != "")
					{
						aniopublicaciona = " (" + aniopublicaciona + "). ";
					}
					string ininombre = "";
					if (nombre.Length == 1)
					{
						// Here the first author's initials end with ". ", so they are followed
						// directly by the space and surname in the citation below.
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". ";
					}
					else if (nombre.Length > 1)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". " + nombre[1].Substring(0, 1).ToUpper() + ". ";
					}

					apellidosb = Convert.ToString(nn.dg1.Rows[1].Cells[1].Value);
					string[] apellidob = apellidosb.Split(' ');
					string inicialesnombreb = Convert.ToString(nn.dg1.Rows[1].Cells[0].Value);
					string[] nombreb = inicialesnombreb.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					string ininombreb = "";
					if (nombreb.Length == 1)
					{
						ininombreb = nombreb[0].Substring(0, 1).ToUpper();
					}
					else if (nombreb.Length > 1)
					{
						ininombreb = nombreb[0].Substring(0, 1).ToUpper() + " " + nombreb[1].Substring(0, 1).ToUpper() + ".";
					}

					string sufijo = Convert.ToString(nn.dg1.Rows[0].Cells[3].Value);
					string sufijob = Convert.ToString(nn.dg1.Rows[1].Cells[3].Value);
					if (sufijo == "JR")
					{
						jr = ", Jr. ";
					}
					if (sufijob == "JR")
					{
						jrb = ", Jr. ";
					}
					// The layout is first author and year, "y", then second author and the year
					// that carries the closing period.
					citar.Text = ininombre + " " + apellido[0] + " " + jr + aniopublicacion + "y " + ininombreb + " " + apellidob[0] + " " + jrb + aniopublicaciona;
					apellidocita = citar.Text;
					apellidocitasolo = apellido[0];
				}
				#endregion

				#region Referencia con autor variable
				// Dividimos el apellido y las iniciales del autor
				if (nn.dg1.Rows.Count > 3)
				{
					int i = 1;
					string y = "";

					// Dividimos los apellidos y las iniciales del autor
					string apellidosautor = Convert.ToString(nn.dg1.Rows[0].Cells[1].Value);
					string[] apellido = apellidosautor.Split(' ');
					string inicialesnombre = Convert.ToString(nn.dg1.Rows[0].Cells[0].Value);
					string[] nombre = inicialesnombre.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					string ininombre = "";
					if (nombre.Length == 1)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper();
					}
					else if (nombre.Length > 1)
					{
						ininombre = nombre[0].Substring(0, 1).ToUpper() + ". " + nombre[1].Substring(0, 1).ToUpper() + ". ";
					}

					// Escribimos el texto para la cita
					citar.Text = ininombre + " " + apellido[0] + " " + jr + aniopublicacion;

					aniopublicaciona = Convert.ToString(nn.dg1.Rows[0].Cells[2].Value);
					if (aniopublicaciona != "")
					{
						aniopublicaciona = " (" + aniopublicaciona + ") ";
					}

					//Avanzar por la tabla de resultados del dg1
					apellidocitasolo = apellido[0];
					i = 1;
					// Same bounds as in funcionautores: rows 1 to Count - 3 are middle authors,
					// and i exits at Count - 2.
					while (i < nn.dg1.Rows.Count - 2)
					{
						// Every middle author is preceded by a comma.
						y = ", ";
						string apellidosc = Convert.ToString(nn.dg1.Rows[i].Cells[1].Value);
						string[] apellidoc = apellidosc.Split(' ');
						string inicialesnombrec = Convert.ToString(nn.dg1.Rows[i].Cells[0].Value);
						string[] nombrec = inicialesnombrec.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						string ininombrec = "";
						if (nombrec.Length == 1)
						{
							ininombrec = nombrec[0].Substring(0, 1).ToUpper();
						}
						else if (nombrec.Length > 1)
						{
							ininombrec = nombrec[0].Substring(0, 1).ToUpper() + ". " + nombrec[1].Substring(0, 1).ToUpper() + ". ";
						}
						// Each author's suffix comes from its own row.
						string sufijoc = Convert.ToString(nn.dg1.Rows[i].Cells[3].Value);
						jr = "";
						if (sufijoc == "JR")
						{
							jr = ", Jr. ";
						}
						citar.Text = citar.Text + y + ininombrec + " " + apellidoc[0] + " " + jr + aniopublicaciona ;
						i = i + 1;
					}

					// Dividimos los apellidos y las iniciales del autor
					string apellidod = Convert.ToString(nn.dg1.Rows[i].Cells[1].Value);
					string[] apellidoe = apellidod.Split(' ');
					string inicialesnombred = Convert.ToString(nn.dg1.Rows[i].Cells[0].Value);
					string[] nombred = inicialesnombred.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					aniopublicaciona = Convert.ToString(nn.dg1.Rows[i].Cells[2].Value);
					if (aniopublicaciona != "")
					{
						aniopublicaciona = " (" + aniopublicaciona + "). ";
					}
					string ininombred = "";
					if (nombred.Length == 1)
					{
						ininombred = Convert.ToString(nn.dg1.Rows[i].Cells[0].Value).Substring(0, 1).ToUpper();
					}
					else if (nombred.Length > 1)
					{
						ininombred = nombred[0].Substring(0, 1).ToUpper() + ". " + nombred[1].Substring(0, 1).ToUpper() + ". ";
					}

					// Rescribimos el texto para la cita
					citar.Text = citar.Text + " y " + ininombred + " " + apellidoe[0] + " " + aniopublicaciona;
					// As in funcionautores, rbcita4 is shown only when there are three or more
					// authors.
					rbcita4.Visible = true;

				}
				#endregion
			}
			#endregion
		}
		

		
/// <summary>
/// Among the listed group boxes of nn, only gblibro is left visible. gbfechas and gbautores are set
/// twice, both times to the same value.
/// </summary>
private void ocultargroupbox(NewNode nn) 
		{
			nn.gbarticulo.Visible = false;
			nn.gbarticulotraducido.Visible = false;
			nn.gbautorcorporativo.Visible = false;
			nn.gbautores.Visible = false;
			nn.gbeditorial.Visible = false;
			nn.gbfechas.Visible = false;
			nn.gblibro.Visible = true;
			nn.gbrevista.Visible = false;
			nn.gbtipoautor.Visible = false;
			nn.gbtitulo.Visible = false;
			nn.gbfechas.Visible = false;
			nn.gbautores.Visible = false;
			nn.gbvolpag.Visible = false;
			nn.gbejsup.Visible = false;
		}

		/// <summary>
		/// Re-enables treeView1 and button1 through button12, undoing deshabilitaropciones; it does
		/// not restore the rbcita selections that method clears.
		/// </summary>
		private void habilitaropciones()
		{
			treeView1.Enabled = true;
			button1.Enabled = true;
			button2.Enabled = true;
			button3.Enabled = true;
			button4.Enabled = true;
			button5.Enabled = true;
			button6.Enabled = true;
			button7.Enabled = true;
			button8.Enabled = true;
			button9.Enabled = true;
			button10.Enabled = true;
			button11.Enabled = true;
			button12.Enabled = true;
		}
		/// <summary>
		/// Besides disabling treeView1 and button1 through button12, this unchecks all four rbcita
		/// controls, so any earlier citation choice is lost.
		/// </summary>
		private void deshabilitaropciones()
		{
			treeView1.Enabled = false;
			button1.Enabled = false;
			button2.Enabled = false;
			button3.Enabled = false;
			button4.Enabled = false;
			button5.Enabled = false;
			button6.Enabled = false;
			button7.Enabled = false;
			button8.Enabled = false;
			button9.Enabled = false;
			button10.Enabled = false;
			button11.Enabled = false;
			button12.Enabled = false;

			rbcita1.Checked = false;
			rbcita2.Checked = false;
			rbcita3.Checked = false;
			rbcita4.Checked = false;

		}

		/// <summary>
		/// NewNode's fields are reached through the type, so they are static and shared by every
		/// NewNode instance. Each call replaces them with the edition, publisher, city, state and
		/// country text from n.
		/// </summary>
		private void datosedit(NewNode n)
		{
			NewNode.medicion = n.tedicion.Text;
			NewNode.meditorial = n.cbeditorial.Text;
			NewNode.mlugared = n.cbciudad.Text;
			NewNode.mestado = n.cbestado.Text;
			NewNode.mpais = n.cbpais.Text;

		}
	}
}
