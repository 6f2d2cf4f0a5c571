	/*
	 * Collects the details of one bibliographic reference in a Windows Forms dialog and stores new
	 * author names and surnames in an OLE DB database. Picking a category in comboprincipal shows
	 * one of nine type lists. Committing a type there sets tiporef and shows the matching field
	 * groups. Arrow keys in a type list load a sample .doc into ejemplo as a preview. Authors
	 * build up as rows in dg1, and the date radio buttons switch which date boxes are shown. Some
	 * values go into public static fields, and btnSubmit normalizes the place fields before
	 * returning OK.
	 */
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;

	namespace Valvotia {
		public partial class NewNode : System.Windows.Forms.Form

		{
			/// <summary>
			/// Public static fields hold reference data for code outside the form, shared by every
			/// instance and kept after the form closes. In this class only tiporef, manioed2,
			/// mpaginas and the three mopcion flags are written; tiporef is also read here to
			/// decide author visibility.
			/// </summary>
			static public string mtitulo = "";
			static public string mnombreautor1 = "";
			static public string mapellidos1 = "";
			static public string manioed = "";
			static public string manioed2 = "";
			static public string mlugared = "";
			static public string mestado = "";
			static public string mpais = "";
			static public string meditorial = "";
			static public string mnombrearticulo = "";
			static public string mnombrearticulotrad = "";
			static public string tiporef = "";
			static public string mnombrerevista = "";
			static public string mnombreperiodico = "";
			static public string mtitulopublicacion = "";
			static public string mnombrepaginaweb = "";
			static public string mnombresitioweb = "";
			static public string mautorlibro = "";
			static public string mdepartamento = "";
			static public string minstitucion = "";
			static public string mmes = "";
			static public string mmes2 = "";
			static public string medicion = "";
			static public string mversionelectronica = "";
			static public int mdia = 0;
			static public int manioaccesado = 0;
			static public string mmesaccesado = "";
			static public int mdiaaccesado = 0;
			static public string murl = "";
			static public string mversion = "";
			static public string meditor = "";
			static public string mnombreproductor = "";
			static public string mcompaniaproductora = "";
			static public string mvolumen = "";
			static public string mtema = "";
			static public string mnumerovolumen = "";
			static public string mtitulocorto = "";
			static public string misbn = "";
			static public string mpaginas = "";
			static public int mnumeroedicion = 0;
			static public string mcomentarios = "";
			static public string mnombreconferencia = "";
			static public string mmedio = "";
			static public string mtiporeferencia = "";
			/// <summary>
			/// Exactly one of these three flags is left true by whichever author radio handler ran
			/// last.
			/// </summary>
			static public bool mopcionconautor = false;
			static public bool mopcionsinautor = false;
			static public bool mopcionautorcorporativo = false;

			/// <summary>
			/// Connection string read from the application settings; each query below opens its own
			/// connection from it.
			/// </summary>
			string conexion = Properties.Settings.Default.base1ConnectionString;
			/// <summary>
			/// The connection and adapter are replaced on every query, so they only hold the most
			/// recent one.
			/// </summary>
			OleDbConnection datosregistro;
			OleDbDataAdapter datosregistroadap;
			/// <summary>
			/// These two tables are reused by both the full list load and the single-value lookup,
			/// so they are cleared before every Fill to stop rows from piling up.
			/// </summary>
			DataTable datostablanombreautor = new DataTable();
			DataTable datostablaapellidoautor1 = new DataTable();

			public NewNode()
			{
				InitializeComponent();
			}

			/// <summary>
			/// Las listas de nombres y apellidos se llenan con los ya registrados.
			/// </summary>
			void NewNode_Load(object sender, EventArgs e)
			{
				llenarcombonombreautor();
				llenarcomboapellidoautor();
			}

			/// <summary>
			/// Los campos de lugar que no se visitaron llegan también como "No disponible".
			/// </summary>
			void btnSubmit_Click(object sender, EventArgs e)
			{
				// Calling the Leave handlers directly covers place boxes the user never entered,
				// so tciudad, testado and tpais are filled before the caller sees OK.
				cbciudad_Leave(sender, e);
				cbestado_Leave(sender, e);
				cbpais_Leave(sender, e);
				DialogResult = DialogResult.OK;
			}

			/// <summary>
			/// Agrega una fila a dg1: nombre, apellidos, lo que va entre paréntesis tras el autor
			/// (la función si su lista se muestra, si no el año) y "JR" si es Junior.
			/// </summary>
			void bagregarautor_Click(object sender, EventArgs e)
			{
				// Example: cbfuncion hidden, tanioed2 "1998", checkBox1 checked gives the row
				// (name, surname, "1998", "JR").
				string funcion = tanioed2.Text;
				if (cbfuncion.Visible == true) { funcion = cbfuncion.Text; }
				string junior = "";
				if (checkBox1.Checked == true) { junior = "JR"; }
				dg1.Rows.Add(cbnombreautor1.Text, cbapellidos1.Text, funcion, junior);
			}

			/// <summary>
			/// Muestra sólo la lista de tipos de la categoría elegida: combo1 para el índice 0, etc.
			/// gbfechas se muestra con el ejemplo encima, que sirve de vista previa de cada tipo.
			/// </summary>
			void comboprincipal_SelectedIndexChanged(object sender, EventArgs e)
			{
				ComboBox[] combos = { combo1, combo2, combo3, combo4, combo5, combo6, combo7, combo8, combo9 };
				// Example: SelectedIndex 2 shows only combo3. An index of -1 or anything above 8
				// hides all nine.
				for (int i = 0; i < combos.Length; i++) { combos[i].Visible = (i == comboprincipal.SelectedIndex); }
				gbfechas.Visible = true;
			}

			void combo1_SelectedIndexChanged(object sender, EventArgs e)
			{
			}

			void combo1_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(1, combo1); }
			void combo2_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(2, combo2); }
			void combo3_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(3, combo3); }
			void combo4_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(4, combo4); }
			void combo5_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(5, combo5); }
			void combo6_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(6, combo6); }
			void combo7_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(7, combo7); }
			void combo8_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(8, combo8); }
			void combo9_SelectionChangeCommitted(object sender, EventArgs e) { elegirtipo(9, combo9); }

			/// <summary>
			/// tiporef queda como "<combo>_<índice>", p. ej. "3_5". Se oculta el ejemplo, que tapa
			/// gbfechas, y se muestran los datos del tipo: las publicaciones periódicas (combo1)
			/// piden artículo, volumen y páginas; las demás, los datos editoriales.
			/// </summary>
			void elegirtipo(int numero, ComboBox combo)
			{
				tiporef = numero + "_" + combo.SelectedIndex;
				ejemplo.Visible = false;
				gbtipoautor.Visible = true;
				gbtitulo.Visible = true;
				gbfechas.Visible = true;
				gbarticulo.Visible = (numero == 1);
				gbvolpag.Visible = (numero == 1);
				gbeditorial.Visible = (numero != 1);
			}

			/// <summary>
			/// Los campos visibles se copian a sus gemelos ocultos, que son los que se leen al armar
			/// la referencia. Un lugar vacío queda como "No disponible", la marca que lugarOK busca.
			/// </summary>
			void cbtitulo_Leave(object sender, EventArgs e)
			{
				ttitulo.Text = cbtitulo.Text;
			}

			void cbciudad_Leave(object sender, EventArgs e)
			{
				// The placeholder is written back into the combo itself as well as into its copy,
				// so a later Leave keeps it instead of seeing an empty box.
				if (cbciudad.Text == "") { cbciudad.Text = "No disponible"; }
				tciudad.Text = cbciudad.Text;
			}

			void cbestado_Leave(object sender, EventArgs e)
			{
				if (cbestado.Text == "") { cbestado.Text = "No disponible"; }
				testado.Text = cbestado.Text;
			}

			void cbpais_Leave(object sender, EventArgs e)
			{
				if (cbpais.Text == "") { cbpais.Text = "No disponible"; }
				tpais.Text = cbpais.Text;
			}

			void cbeditorial_Leave(object sender, EventArgs e)
			{
				teditorial.Text = cbeditorial.Text;
			}

			void radioButton1_CheckedChanged(object sender, EventArgs e)
			{
				// Each date button sets all ten date controls on its own, so the layout depends
				// only on the button being checked. This one shows month and year. The unchecked
				// call does nothing.
				if (radioButton1.Checked == true)
				{
					ldia.Visible = false;
					tdia.Visible = false;
					lmes.Visible = true;
					tmes.Visible = true;
					lmes2.Visible = false;
					tmes2.Visible = false;
					tanioed2.Visible = true;
					lanio2.Visible = true;
					lestacion.Visible = false;
					testacion.Visible = false;
					tanioed2.Focus();
				}
			}

			void radioButton2_CheckedChanged(object sender, EventArgs e)
			{
				// Shows day, month and year.
				if (radioButton2.Checked == true)
				{
					ldia.Visible = true;
					tdia.Visible = true;
					lmes.Visible = true;
					tmes.Visible = true;
					lmes2.Visible = false;
					tmes2.Visible = false;
					tanioed2.Visible = true;
					lanio2.Visible = true;
					lestacion.Visible = false;
					testacion.Visible = false;
					tanioed2.Focus();
				}
			}

			void radioButton3_CheckedChanged(object sender, EventArgs e)
			{
				// Shows season and year, with no day or month.
				if (radioButton3.Checked == true)
				{
					ldia.Visible = false;
					tdia.Visible = false;
					lmes.Visible = false;
					tmes.Visible = false;
					lmes2.Visible = false;
					tmes2.Visible = false;
					tanioed2.Visible = true;
					lanio2.Visible = true;
					lestacion.Visible = true;
					testacion.Visible = true;
					tanioed2.Focus();
				}
			}
			void radioButton4_CheckedChanged(object sender, EventArgs e)
			{
				// Shows two month boxes and year. Unlike the others it does not focus the year
				// box; radioButton4_CheckedChanged_1 does that.
				if (radioButton4.Checked == true)
				{
					ldia.Visible = false;
					tdia.Visible = false;
					lmes.Visible = true;
					tmes.Visible = true;
					lmes2.Visible = true;
					tmes2.Visible = true;
					tanioed2.Visible = true;
					lanio2.Visible = true;
					lestacion.Visible = false;
					testacion.Visible = false;
				}
			}
			/// <summary>
			/// Shows the edition box only while the box is ticked. checkedicion_Click applies the
			/// same rule.
			/// </summary>
			void checkedicion_CheckedChanged(object sender, EventArgs e)
			{
				if (checkedicion.Checked == true) { tedicion.Visible = true; } else { tedicion.Visible = false; }
			}
			void radioButton5_CheckedChanged(object sender, EventArgs e)
			{
				// Shows the year only.
				if (radioButton5.Checked == true)
				{
					ldia.Visible = false;
					tdia.Visible = false;
					lmes.Visible = false;
					tmes.Visible = false;
					lmes2.Visible = false;
					tmes2.Visible = false;
					tanioed2.Visible = true;
					lanio2.Visible = true;
					lestacion.Visible = false;
					testacion.Visible = false;
					tanioed2.Focus();
				}
			}

			void radioButton6_CheckedChanged(object sender, EventArgs e)
			{
				// Hides every date field, year included. radioButton7 does exactly the same.
				if (radioButton6.Checked == true)
				{
					ldia.Visible = false;
					tdia.Visible = false;
					lmes.Visible = false;
					tmes.Visible = false;
					lmes2.Visible = false;
					tmes2.Visible = false;
					tanioed2.Visible = false;
					lanio2.Visible = false;
					lestacion.Visible = false;
					testacion.Visible = false;
				}
			}

			/// <summary>
			/// This handler does not test Checked, so it runs when the button is unchecked as well
			/// as when it is checked. The name boxes get a single space, not an empty string.
			/// </summary>
			void rbsinautor_CheckedChanged(object sender, EventArgs e)
			{
				gbautores.Visible = false;
				dg1.Visible = false;
				gbautorcorporativo.Visible = false;
				mopcionconautor = false;
				mopcionsinautor = true;
				mopcionautorcorporativo = false;
				this.cbnombreautor1.Text = " ";
				this.cbapellidos1.Text = " ";
			}

			/// <summary>
			/// Shows individual authors. The corporate author group is shown as well only for the
			/// type keys listed below. These are matched against tiporef as elegirtipo last set it,
			/// so choosing a type afterwards does not change this.
			/// </summary>
			void rbautor_CheckedChanged(object sender, EventArgs e)
			{
				gbautores.Visible = true;
				dg1.Visible = true;
				gbautorcorporativo.Visible = false;
				if (tiporef == "3_10" || tiporef == "3_11" || tiporef == "4_0" || tiporef == "4_1" || tiporef == "4_2" || tiporef == "4_3" || tiporef == "4_4" || tiporef == "4_6" || tiporef == "5_0" || tiporef == "5_1" || tiporef == "5_2" || tiporef == "5_3" || tiporef == "5_4" || tiporef == "5_5" || tiporef == "5_6" || tiporef == "5_7" || tiporef == "6_2" || tiporef == "6_12" || tiporef == "7_0" || tiporef == "7_1" || tiporef == "8_1") { gbautorcorporativo.Visible = true; }
				mopcionconautor = true;
				mopcionsinautor = false;
				mopcionautorcorporativo = false;
			}

			/// <summary>
			/// Shows only the corporate author group and blanks the name boxes the same way
			/// rbsinautor does.
			/// </summary>
			void rbautorcorporativo_CheckedChanged(object sender, EventArgs e)
			{
				gbautores.Visible = false;
				dg1.Visible = false;
				gbautorcorporativo.Visible = true;
				mopcionconautor = false;
				mopcionsinautor = false;
				mopcionautorcorporativo = true;
				this.cbnombreautor1.Text = " ";
				this.cbapellidos1.Text = " ";
			}

			/// <summary>
			/// Year and pages go straight to static fields when focus leaves. Without a Leave the
			/// static field keeps its previous value.
			/// </summary>
			void tanioed2_Leave(object sender, EventArgs e)
			{
				manioed2 = tanioed2.Text;
			}

			void tpaginas_Leave(object sender, EventArgs e)
			{
				mpaginas = tpaginas.Text;
			}

			void gbfechas_Enter(object sender, EventArgs e)
			{
			}
			void tanioaccesado_TextChanged(object sender, EventArgs e)
			{
			}

			void radioButton7_CheckedChanged(object sender, EventArgs e)
			{
				if (radioButton7.Checked == true)
				{
					ldia.Visible = false;
					tdia.Visible = false;
					lmes.Visible = false;
					tmes.Visible = false;
					lmes2.Visible = false;
					tmes2.Visible = false;
					tanioed2.Visible = false;
					lanio2.Visible = false;
					lestacion.Visible = false;
					testacion.Visible = false;
				}
			}
			void tbreviario_TextChanged(object sender, EventArgs e)
			{
			}
			void checkedicion_Click(object sender, EventArgs e)
			{
				if (checkedicion.Checked == true) { tedicion.Visible = true; } else { tedicion.Visible = false; }
			}
			void cbnombreautor1_SelectedIndexChanged(object sender, EventArgs e)
			{
			}

			void cbapellidos1_SelectedIndexChanged(object sender, EventArgs e)
			{
			}
			void gbautorcorporativo_Enter(object sender, EventArgs e)
			{
			}

			void dg1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
			{
			}

			void testacion_SelectedIndexChanged(object sender, EventArgs e)
			{
			}

			void cbciudad_KeyPress(object sender, KeyPressEventArgs e)
			{
			}

			/// <summary>
			/// Enter moves focus through the place and publisher boxes in order: city, state,
			/// country, publisher, edition, then the date buttons.
			/// </summary>
			void cbciudad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { cbestado.Focus(); }
			}
			void cbestado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { cbpais.Focus(); }
			}
			void cbpais_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { cbeditorial.Focus(); }
			}
			void cbeditorial_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { tedicion.Focus(); }
			}

			void tedicion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { radioButton5.Focus(); }
			}

			/// <summary>
			/// Enter on the name box moves to the surname box, and on the surname box moves to the
			/// add button; the add button sends focus back to the name. This lets several authors
			/// be typed in a loop.
			/// </summary>
			void cbnombreautor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { cbapellidos1.Focus(); }
			}

			void cbapellidos1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { bagregarautor.Focus(); }
			}

			void bagregarautor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { cbnombreautor1.Focus(); }
			}

			void ejemplo_TabIndexChanged(object sender, EventArgs e)
			{
			}

			void ejemplo_MouseMove(object sender, MouseEventArgs e)
			{
			}

			void combo1_SelectedValueChanged(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// KeyDown runs before the combo moves its selection, so pos is the index the arrow key
			/// is about to select, clamped to 0..Count-1. Example: at index 4, Down loads
			/// "c:\valritec\ejemplos\1_5.doc"; with no selection (-1), Down or Up both give 0.
			/// </summary>
			void combo1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					// Same preview logic as combo1_KeyDown, with prefix "2_" through "9_" for the
					// later lists. The file is chosen from the index the key will select, not from
					// the current one.
					int pos = combo1.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo1.Items.Count - 1) { pos = combo1.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					// A missing or unreadable file is ignored, and the previous preview stays in
					// ejemplo.
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "1_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}
			void combo1_MouseClick(object sender, MouseEventArgs e)
			{
			}

			void combo2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo2.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo2.Items.Count - 1) { pos = combo2.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "2_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo3.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo3.Items.Count - 1) { pos = combo3.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "3_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo4.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo4.Items.Count - 1) { pos = combo4.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "4_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo5.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo5.Items.Count - 1) { pos = combo5.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "5_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo6.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo6.Items.Count - 1) { pos = combo6.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "6_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo7.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo7.Items.Count - 1) { pos = combo7.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "7_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo8.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo8.Items.Count - 1) { pos = combo8.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					string arch = "c:\\valritec\\ejemplos\\";
					arch = arch + "8_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { }
				}
			}

			void combo9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				ejemplo.Visible = true;
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
				{
					int pos = combo9.SelectedIndex;
					if (e.KeyCode == Keys.Down)
					{
						pos = pos + 1;
						if (pos > combo9.Items.Count - 1) { pos = combo9.Items.Count - 1; }
					}
					else
					{
						pos = pos - 1;
						if (pos < 0) { pos = 0; }
					}
					// This list reads from a folder spelled "Ejemplos". When the load fails it
					// shows the attempted path in a message box instead of staying silent.
					string arch = "c:\\valritec\\Ejemplos\\";
					arch = arch + "9_" + Convert.ToString(pos) + ".doc";
					try { ejemplo.LoadFile(arch); }
					catch { MessageBox.Show(arch); }
				}
			}

			void tnombrerevista_TextChanged(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// A second CheckedChanged handler for radioButton4. It moves focus to the year box on
			/// both check and uncheck.
			/// </summary>
			void radioButton4_CheckedChanged_1(object sender, EventArgs e)
			{
				tanioed2.Focus();
			}

			/// <summary>
			/// Enter in the title box jumps to the article box.
			/// </summary>
			void cbtitulo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { tarticulo.Focus(); }
			}
			void lfechaoriginal_Click(object sender, EventArgs e)
			{
			}

			void gbfechas_Enter_1(object sender, EventArgs e)
			{
			}

			void tarticulotrad_Enter(object sender, EventArgs e)
			{
			}

			void combo9_SelectedIndexChanged(object sender, EventArgs e)
			{
			}

			void tinstitucion_Leave(object sender, EventArgs e)
			{
				// The institution is required when any of these combo selections holds. Each
				// combo's own SelectedIndex is read here, not tiporef. When the box is empty, a
				// message is shown and focus is forced back.
				if ((combo3.SelectedIndex == 11) || (combo4.SelectedIndex == 0) || (combo4.SelectedIndex == 1) || (combo4.SelectedIndex == 2) || (combo4.SelectedIndex == 3) || (combo4.SelectedIndex == 4) || (combo5.SelectedIndex == 0) || (combo5.SelectedIndex == 1) || (combo5.SelectedIndex == 2) || (combo5.SelectedIndex == 3) || (combo5.SelectedIndex == 4) || (combo5.SelectedIndex == 5) || (combo5.SelectedIndex == 6) || (combo5.SelectedIndex == 7) || (combo6.SelectedIndex == 2))
				{
					if (tinstitucion.Text == "")
					{
						MessageBox.Show("Se debe introducir el nombre de la institución para poder continuar");
						tinstitucion.Focus();
					}
				}
			}
			/// <summary>
			/// Rebuilds the name combo from every row of tablanombreautor, using the single
			/// selected column Rows[p][0]. Item lists are cleared first, so repeated calls do not
			/// duplicate entries.
			/// </summary>
			private void llenarcombonombreautor()
			{
				string consulta = "select regnombreautor from tablanombreautor";
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
				datostablanombreautor.Clear();
				datosregistroadap.Fill(datostablanombreautor);
				datosregistro.Close();
				cbnombreautor1.Items.Clear();
				for (int p = 0; p < datostablanombreautor.Rows.Count; p++)
				{
					cbnombreautor1.Items.Add(datostablanombreautor.Rows[p][0]);
				}
			}

			void cbnombreautor1_Leave_1(object sender, EventArgs e)
			{
				// The list is refreshed before the lookup and insert. A name inserted here
				// therefore appears in the combo only on the next refresh.
				llenarcombonombreautor();
				string consulta = "select regnombreautor from tablanombreautor where regnombreautor = ?";
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
				// OLE DB binds parameters by position to each ?, so the parameter name does not
				// matter, but their order does.
				datosregistroadap.SelectCommand.Parameters.AddWithValue("@regnombreautor", cbnombreautor1.Text);
				datostablanombreautor.Clear();
				datosregistroadap.Fill(datostablanombreautor);
				datosregistro.Close();
				// Zero matching rows means the typed name is new. Any text, including an empty
				// string or a single space, is looked up and stored the same way.
				if (datostablanombreautor.Rows.Count == 0)
				{
					// The insert is run through the adapter's select command. Fill executes the
					// command text and returns no rows.
					consulta = "insert into tablanombreautor (regnombreautor) values (?)";
					datosregistro = new OleDbConnection(conexion);
					datosregistro.Open();
					datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
					datosregistroadap.SelectCommand.Parameters.AddWithValue("@regnombreautor", cbnombreautor1.Text);
					datostablanombreautor.Clear();
					datosregistroadap.Fill(datostablanombreautor);
					datosregistro.Close();
				}
			}

			/// <summary>
			/// Same as llenarcombonombreautor, but for surnames from tablaapellidosautor into
			/// cbapellidos1.
			/// </summary>
			private void llenarcomboapellidoautor()
			{
				string consulta = "select regapellidosautor from tablaapellidosautor";
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
				datostablaapellidoautor1.Clear();
				datosregistroadap.Fill(datostablaapellidoautor1);
				datosregistro.Close();
				cbapellidos1.Items.Clear();
				for (int p = 0; p < datostablaapellidoautor1.Rows.Count; p++)
				{
					cbapellidos1.Items.Add(datostablaapellidoautor1.Rows[p][0]);
				}
			}

			void cbapellidos1_Leave_1(object sender, EventArgs e)
			{
				// Same lookup-then-insert sequence as cbnombreautor1_Leave_1, applied to the
				// surname box and tablaapellidosautor.
				llenarcomboapellidoautor();
				string consulta = "select regapellidosautor from tablaapellidosautor where regapellidosautor = ?";
				datosregistro = new OleDbConnection(conexion);
				datosregistro.Open();
				datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
				datosregistroadap.SelectCommand.Parameters.AddWithValue("@regapellidosautor", cbapellidos1.Text);
				datostablaapellidoautor1.Clear();
				datosregistroadap.Fill(datostablaapellidoautor1);
				datosregistro.Close();
				if (datostablaapellidoautor1.Rows.Count == 0)
				{
					consulta = "insert into tablaapellidosautor (regapellidosautor) values (?)";
					datosregistro = new OleDbConnection(conexion);
					datosregistro.Open();
					datosregistroadap = new OleDbDataAdapter(consulta, datosregistro);
					datosregistroadap.SelectCommand.Parameters.AddWithValue("@regapellidosautor", cbapellidos1.Text);
					datostablaapellidoautor1.Clear();
					datosregistroadap.Fill(datostablaapellidoautor1);
					datosregistro.Close();
				}
			}
			void cbnombreautor1_Enter(object sender, EventArgs e)
			{
			}

			void cbapellidos1_Enter(object sender, EventArgs e)
			{
			}

			/// <summary>
			/// Keys.Enter and Keys.Return are the same value. So this reacts to the same key as
			/// cbnombreautor1_KeyDown, but it also clears the surname box before moving focus
			/// there.
			/// </summary>
			void cbnombreautor1_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter)
				{
					cbapellidos1.Text = "";
					cbapellidos1.Focus();

				}
			}

			/// <summary>
			/// Same key and same target as cbapellidos1_KeyDown: Enter moves focus to the add
			/// button.
			/// </summary>
			void cbapellidos1_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter)
				{
					bagregarautor.Focus();
				}
			}
		}
	}
