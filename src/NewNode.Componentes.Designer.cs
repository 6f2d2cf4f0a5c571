namespace Valvotia
{
    public partial class NewNode: System.Windows.Forms.Form
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.tpais = new System.Windows.Forms.TextBox();
            this.checkedicion = new System.Windows.Forms.CheckBox();
            this.tedicion = new System.Windows.Forms.ComboBox();
            this.checkversionelectronica = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.combo9 = new System.Windows.Forms.ComboBox();
            this.combo8 = new System.Windows.Forms.ComboBox();
            this.combo7 = new System.Windows.Forms.ComboBox();
            this.combo6 = new System.Windows.Forms.ComboBox();
            this.combo5 = new System.Windows.Forms.ComboBox();
            this.combo4 = new System.Windows.Forms.ComboBox();
            this.combo3 = new System.Windows.Forms.ComboBox();
            this.combo2 = new System.Windows.Forms.ComboBox();
            this.combo1 = new System.Windows.Forms.ComboBox();
            this.larticulo = new System.Windows.Forms.Label();
            this.rbserie = new System.Windows.Forms.RadioButton();
            this.gbtransmision = new System.Windows.Forms.GroupBox();
            this.rbcadena = new System.Windows.Forms.RadioButton();
            this.gblibro = new System.Windows.Forms.GroupBox();
            this.gbautores = new System.Windows.Forms.GroupBox();
            this.cbfuncion = new System.Windows.Forms.ComboBox();
            this.bagregarautor = new System.Windows.Forms.Button();
            this.tnombreautor1 = new System.Windows.Forms.TextBox();
            this.cbnombreautor1 = new System.Windows.Forms.ComboBox();
            this.lnombreautor1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tapellidos1 = new System.Windows.Forms.TextBox();
            this.cbapellidos1 = new System.Windows.Forms.ComboBox();
            this.lapellidos1 = new System.Windows.Forms.Label();
            this.gbfechas = new System.Windows.Forms.GroupBox();
            this.ejemplo = new ExtendedRichTextBox.RichTextBoxPrintCtrl();
            this.tfechaoriginal = new System.Windows.Forms.TextBox();
            this.lfechaoriginal = new System.Windows.Forms.Label();
            this.gbejsup = new System.Windows.Forms.GroupBox();
            this.lejemplar = new System.Windows.Forms.Label();
            this.tejemplar = new System.Windows.Forms.TextBox();
            this.lsuplemento = new System.Windows.Forms.Label();
            this.tsuplemento = new System.Windows.Forms.TextBox();
            this.gbvolpag = new System.Windows.Forms.GroupBox();
            this.lnumerovolumen = new System.Windows.Forms.Label();
            this.tnumerovolumen = new System.Windows.Forms.TextBox();
            this.lpaginas = new System.Windows.Forms.Label();
            this.tpaginas = new System.Windows.Forms.TextBox();
            this.lestacion = new System.Windows.Forms.Label();
            this.testacion = new System.Windows.Forms.ComboBox();
            this.ldia = new System.Windows.Forms.Label();
            this.tdia = new System.Windows.Forms.TextBox();
            this.lmes2 = new System.Windows.Forms.Label();
            this.tmes2 = new System.Windows.Forms.ComboBox();
            this.lanio2 = new System.Windows.Forms.Label();
            this.tanioed2 = new System.Windows.Forms.TextBox();
            this.tmes = new System.Windows.Forms.ComboBox();
            this.lmes = new System.Windows.Forms.Label();
            this.dg1 = new System.Windows.Forms.DataGridView();
            this.Nombres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apellidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Funcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Junior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbautorcorporativo = new System.Windows.Forms.GroupBox();
            this.teric = new System.Windows.Forms.TextBox();
            this.tbreviario = new System.Windows.Forms.TextBox();
            this.leric = new System.Windows.Forms.Label();
            this.lbreviario = new System.Windows.Forms.Label();
            this.linstitucion = new System.Windows.Forms.Label();
            this.tinstitucion = new System.Windows.Forms.TextBox();
            this.gbarticulotraducido = new System.Windows.Forms.GroupBox();
            this.tarticulotrad = new System.Windows.Forms.TextBox();
            this.larticulotraducido = new System.Windows.Forms.Label();
            this.gbarticulo = new System.Windows.Forms.GroupBox();
            this.tarticulo = new System.Windows.Forms.TextBox();
            this.gbtitulo = new System.Windows.Forms.GroupBox();
            this.ltitulo = new System.Windows.Forms.Label();
            this.cbtitulo = new System.Windows.Forms.ComboBox();
            this.ttitulo = new System.Windows.Forms.TextBox();
            this.gbrevista = new System.Windows.Forms.GroupBox();
            this.tmesaccesado = new System.Windows.Forms.ComboBox();
            this.lanioaccesado = new System.Windows.Forms.Label();
            this.tanioaccesado = new System.Windows.Forms.TextBox();
            this.lmesaccesado = new System.Windows.Forms.Label();
            this.ldiaaccesado = new System.Windows.Forms.Label();
            this.tanioed = new System.Windows.Forms.TextBox();
            this.tdiaaccesado = new System.Windows.Forms.TextBox();
            this.lnombrerevista = new System.Windows.Forms.Label();
            this.tnombrerevista = new System.Windows.Forms.TextBox();
            this.gbtipoautor = new System.Windows.Forms.GroupBox();
            this.rbautorcorporativo = new System.Windows.Forms.RadioButton();
            this.rbsinautor = new System.Windows.Forms.RadioButton();
            this.rbautor = new System.Windows.Forms.RadioButton();
            this.gbeditorial = new System.Windows.Forms.GroupBox();
            this.cbpais = new System.Windows.Forms.ComboBox();
            this.cbestado = new System.Windows.Forms.ComboBox();
            this.testado = new System.Windows.Forms.TextBox();
            this.cbeditorial = new System.Windows.Forms.ComboBox();
            this.cbciudad = new System.Windows.Forms.ComboBox();
            this.leditorial = new System.Windows.Forms.Label();
            this.teditorial = new System.Windows.Forms.TextBox();
            this.lciudad = new System.Windows.Forms.Label();
            this.lestado = new System.Windows.Forms.Label();
            this.lpais = new System.Windows.Forms.Label();
            this.tciudad = new System.Windows.Forms.TextBox();
            this.comboprincipal = new System.Windows.Forms.ComboBox();
            this.gbcombos = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.gbtransmision.SuspendLayout();
            this.gblibro.SuspendLayout();
            this.gbautores.SuspendLayout();
            this.gbfechas.SuspendLayout();
            this.gbejsup.SuspendLayout();
            this.gbvolpag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.gbautorcorporativo.SuspendLayout();
            this.gbarticulotraducido.SuspendLayout();
            this.gbarticulo.SuspendLayout();
            this.gbtitulo.SuspendLayout();
            this.gbrevista.SuspendLayout();
            this.gbtipoautor.SuspendLayout();
            this.gbeditorial.SuspendLayout();
            this.gbcombos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(689, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(68, 58);
            this.btnSubmit.TabIndex = 153;
            this.btnSubmit.Text = "Registrar";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // tpais
            // 
            this.tpais.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpais.Location = new System.Drawing.Point(371, 23);
            this.tpais.Name = "tpais";
            this.tpais.Size = new System.Drawing.Size(72, 22);
            this.tpais.TabIndex = 182;
            this.tpais.Visible = false;
            // 
            // checkedicion
            // 
            this.checkedicion.AutoSize = true;
            this.checkedicion.Location = new System.Drawing.Point(650, 7);
            this.checkedicion.Name = "checkedicion";
            this.checkedicion.Size = new System.Drawing.Size(61, 17);
            this.checkedicion.TabIndex = 181;
            this.checkedicion.Text = "Edición";
            this.checkedicion.UseVisualStyleBackColor = true;
            this.checkedicion.Click += new System.EventHandler(this.checkedicion_Click);
            // 
            // tedicion
            // 
            this.tedicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tedicion.FormattingEnabled = true;
            this.tedicion.Items.AddRange(new object[] {
            "ed. rev.",
            "2a. ed.",
            "3a. ed.",
            "4a. ed.",
            "5a. ed.",
            "6a. ed.",
            "7a. ed.",
            "8a. ed.",
            "9a. ed.",
            "10a. ed.",
            "11a. ed.",
            "12a. ed."});
            this.tedicion.Location = new System.Drawing.Point(646, 23);
            this.tedicion.Name = "tedicion";
            this.tedicion.Size = new System.Drawing.Size(120, 21);
            this.tedicion.TabIndex = 32;
            this.tedicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tedicion_KeyDown);
            // 
            // checkversionelectronica
            // 
            this.checkversionelectronica.AutoSize = true;
            this.checkversionelectronica.Location = new System.Drawing.Point(736, 31);
            this.checkversionelectronica.Name = "checkversionelectronica";
            this.checkversionelectronica.Size = new System.Drawing.Size(78, 17);
            this.checkversionelectronica.TabIndex = 182;
            this.checkversionelectronica.Text = "Ver. Electr.";
            this.checkversionelectronica.UseVisualStyleBackColor = true;
            this.checkversionelectronica.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(23, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(74, 17);
            this.radioButton1.TabIndex = 179;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "(año, mes)";
            this.toolTip1.SetToolTip(this.radioButton1, "Asambleas, revistas mensuales, bolttines informativos y periódicos");
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(23, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(93, 17);
            this.radioButton2.TabIndex = 180;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "(año, día mes)";
            this.toolTip1.SetToolTip(this.radioButton2, "Publicaciones diarias y semanales");
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(23, 52);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(95, 17);
            this.radioButton3.TabIndex = 181;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "(año, estación)";
            this.toolTip1.SetToolTip(this.radioButton3, "Publicaciones");
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(23, 66);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(104, 17);
            this.radioButton4.TabIndex = 182;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "(año, mes / mes)";
            this.toolTip1.SetToolTip(this.radioButton4, "Artículo de boletín informativo");
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged_1);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(23, 11);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(49, 17);
            this.radioButton5.TabIndex = 33;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "(año)";
            this.toolTip1.SetToolTip(this.radioButton5, "Revistas científicas, libros, medios audiovisuales");
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(23, 80);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(72, 17);
            this.radioButton6.TabIndex = 190;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "en prensa";
            this.toolTip1.SetToolTip(this.radioButton6, "Cualquier obra aceptada para su publicación pero que todavía no se ha impreso");
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(23, 94);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(42, 17);
            this.radioButton7.TabIndex = 191;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "s. f.";
            this.toolTip1.SetToolTip(this.radioButton7, "Trabajo sin fecha disponible");
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // combo9
            // 
            this.combo9.FormattingEnabled = true;
            this.combo9.Items.AddRange(new object[] {
            "Actas",
            "Archivo electrónico de datos",
            "Informe gubernamenta en sitio web agencia de gobierno",
            "Artículo de revista, electrónico",
            "Base de datos",
            "Listas de correo electrónico",
            "DOCUMENTO DE SITIO WEB",
            "Foro o grupo de discusión en línea",
            "Grupos de noticias",
            "Informes técnicos y de investigación",
            "Manual de programa de computadora",
            "Programa de Computadora",
            "Resumen",
            "Software",
            "Facebook",
            "Twitter",
            "YouTube"});
            this.combo9.Location = new System.Drawing.Point(12, 14);
            this.combo9.Name = "combo9";
            this.combo9.Size = new System.Drawing.Size(659, 21);
            this.combo9.TabIndex = 9;
            this.combo9.Visible = false;
            this.combo9.SelectedIndexChanged += new System.EventHandler(this.combo9_SelectedIndexChanged);
            this.combo9.SelectionChangeCommitted += new System.EventHandler(this.combo9_SelectionChangeCommitted);
            this.combo9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo9_KeyDown);
            // 
            // combo8
            // 
            this.combo8.FormattingEnabled = true;
            this.combo8.Items.AddRange(new object[] {
            "Filme",
            "Grabación de cintas de audio",
            "Grabación de música",
            "Programa de televisión",
            "Cinta de video"});
            this.combo8.Location = new System.Drawing.Point(13, 13);
            this.combo8.Name = "combo8";
            this.combo8.Size = new System.Drawing.Size(659, 21);
            this.combo8.TabIndex = 8;
            this.combo8.Visible = false;
            this.combo8.SelectionChangeCommitted += new System.EventHandler(this.combo8_SelectionChangeCommitted);
            this.combo8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo8_KeyDown);
            // 
            // combo7
            // 
            this.combo7.FormattingEnabled = true;
            this.combo7.Items.AddRange(new object[] {
            "Reseña de filme",
            "Reseña no titulada",
            "Reseña o recensión de libro",
            "Reseña titulada"});
            this.combo7.Location = new System.Drawing.Point(13, 13);
            this.combo7.Name = "combo7";
            this.combo7.Size = new System.Drawing.Size(659, 21);
            this.combo7.TabIndex = 7;
            this.combo7.Visible = false;
            this.combo7.SelectionChangeCommitted += new System.EventHandler(this.combo7_SelectionChangeCommitted);
            this.combo7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo7_KeyDown);
            // 
            // combo6
            // 
            this.combo6.FormattingEnabled = true;
            this.combo6.Items.AddRange(new object[] {
            "Aceptado para su publicación, trabajo en prensa",
            "Cartas",
            "CITADO EN UNIVERSIDAD",
            "Comunicaciones personales",
            "Correo electrónico personal",
            "Datos a partir de un estudio, no publicados",
            "Datos en bruto",
            "Manuscrito en preparación",
            "Memorandos",
            "No presentado para su publicación",
            "Presentado para su publicación",
            "Servicio de depósito de documentos",
            "Trabajo de circulación limitada"});
            this.combo6.Location = new System.Drawing.Point(13, 12);
            this.combo6.Name = "combo6";
            this.combo6.Size = new System.Drawing.Size(659, 21);
            this.combo6.TabIndex = 6;
            this.combo6.Visible = false;
            this.combo6.SelectionChangeCommitted += new System.EventHandler(this.combo6_SelectionChangeCommitted);
            this.combo6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo6_KeyDown);
            // 
            // combo5
            // 
            this.combo5.FormattingEnabled = true;
            this.combo5.Items.AddRange(new object[] {
            "Disertación doctoral no publicada",
            "Tesis de Maestría no publicada",
            "Disertación resumida en Dissertation Abstracts International",
            "Tesis de Maestría resumida en Masters Abstracts International",
            "DISERTACION OBTENIDA DE UNIVERSIDAD",
            "Tesis de Maestría obtenida de Universidad",
            "Disertación obtenida  en microfilm de una Universidad",
            "Tesis de Maestría obtenida microfilm de una Universidad "});
            this.combo5.Location = new System.Drawing.Point(10, 13);
            this.combo5.Name = "combo5";
            this.combo5.Size = new System.Drawing.Size(659, 21);
            this.combo5.TabIndex = 5;
            this.combo5.Visible = false;
            this.combo5.SelectionChangeCommitted += new System.EventHandler(this.combo5_SelectionChangeCommitted);
            this.combo5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo5_KeyDown);
            // 
            // combo4
            // 
            this.combo4.FormattingEnabled = true;
            this.combo4.Items.AddRange(new object[] {
            "Actas publicadas anualmente",
            "Actas publicadas",
            "Documento en acta publicada",
            "Documento presentado en una asamblea, no publicado",
            "Resumen de un documento en un acta",
            "Contribución publicada para un simposio en libro editado",
            "Contribución no publicada para un simposio"});
            this.combo4.Location = new System.Drawing.Point(10, 13);
            this.combo4.Name = "combo4";
            this.combo4.Size = new System.Drawing.Size(659, 21);
            this.combo4.TabIndex = 4;
            this.combo4.Visible = false;
            this.combo4.SelectionChangeCommitted += new System.EventHandler(this.combo4_SelectionChangeCommitted);
            this.combo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo4_KeyDown);
            // 
            // combo3
            // 
            this.combo3.FormattingEnabled = true;
            this.combo3.Items.AddRange(new object[] {
            "Documento de trabajo",
            "Ejemplar abreviado",
            "Informe editado",
            "Informe ERIC",
            "Informe GPO",
            "Informe gubernamental",
            "Informe NTIS",
            "Monografía",
            "Informe de organización privada",
            "Informe de servicio de deposito de documentos",
            "Informe en trabajo editado",
            "INFORME DE UNIVERSIDAD"});
            this.combo3.Location = new System.Drawing.Point(13, 12);
            this.combo3.Name = "combo3";
            this.combo3.Size = new System.Drawing.Size(659, 21);
            this.combo3.TabIndex = 3;
            this.combo3.Visible = false;
            this.combo3.SelectionChangeCommitted += new System.EventHandler(this.combo3_SelectionChangeCommitted);
            this.combo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo3_KeyDown);
            // 
            // combo2
            // 
            this.combo2.FormattingEnabled = true;
            this.combo2.Items.AddRange(new object[] {
            "Artículo en un libro de referencia",
            "Artículo en un libro editado",
            "Artículo que no está en español dentro de un libro editado",
            "Artículo en un libro editado",
            "Capítulo en un libro editado",
            "Edición revisada o subsecuente",
            "Folleto",
            "Fuente secundaria",
            "Libro de autor y editado",
            "Libro editado",
            "Libro en lengua distinta al español",
            "Libro en prensa",
            "Libro traducido",
            "LIBRO COMPLETO",
            "Manuscrito presentado a ",
            "Reseña o recensión de",
            "Serie",
            "Sin autor",
            "Trabajo en varios volúmenes",
            "Trabajo publicado nuevamente"});
            this.combo2.Location = new System.Drawing.Point(10, 16);
            this.combo2.Name = "combo2";
            this.combo2.Size = new System.Drawing.Size(659, 21);
            this.combo2.TabIndex = 2;
            this.combo2.Visible = false;
            this.combo2.SelectionChangeCommitted += new System.EventHandler(this.combo2_SelectionChangeCommitted);
            this.combo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo2_KeyDown);
            // 
            // combo1
            // 
            this.combo1.FormattingEnabled = true;
            this.combo1.Items.AddRange(new object[] {
            "Acta de Congreso",
            "Artículo de boletín informativo",
            "Artículo de periódico",
            "Artículo de revista científica",
            "Artículo de revista científica, electrónico",
            "Artículo de revista",
            "Artículo en lengua distinta al español",
            "Artículo en prensa",
            "Artículo traducido",
            "Carta al editor",
            "Ejemplar completo de una revista científica",
            "Ejemplar editado de una revista científica",
            "Ejemplar especial",
            "Electrónicas",
            "Fuente secundaria",
            "Manuscrito presentado a",
            "Monografía",
            "Paginadas por ejemplar",
            "Publicadas anualmente",
            "Registro Federal",
            "Resumen",
            "Sección especial",
            "Sinopsis",
            "Suplemento",
            "Suplemento, monografía"});
            this.combo1.Location = new System.Drawing.Point(13, 12);
            this.combo1.Name = "combo1";
            this.combo1.Size = new System.Drawing.Size(656, 21);
            this.combo1.TabIndex = 1;
            this.combo1.Visible = false;
            this.combo1.SelectedIndexChanged += new System.EventHandler(this.combo1_SelectedIndexChanged);
            this.combo1.SelectionChangeCommitted += new System.EventHandler(this.combo1_SelectionChangeCommitted);
            this.combo1.SelectedValueChanged += new System.EventHandler(this.combo1_SelectedValueChanged);
            this.combo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo1_KeyDown);
            this.combo1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.combo1_MouseClick);
            // 
            // larticulo
            // 
            this.larticulo.AutoSize = true;
            this.larticulo.Location = new System.Drawing.Point(17, 18);
            this.larticulo.Name = "larticulo";
            this.larticulo.Size = new System.Drawing.Size(35, 13);
            this.larticulo.TabIndex = 0;
            this.larticulo.Text = "Título";
            // 
            // rbserie
            // 
            this.rbserie.AutoSize = true;
            this.rbserie.Location = new System.Drawing.Point(17, 39);
            this.rbserie.Name = "rbserie";
            this.rbserie.Size = new System.Drawing.Size(111, 17);
            this.rbserie.TabIndex = 1;
            this.rbserie.TabStop = true;
            this.rbserie.Text = "Serie de televisión";
            this.rbserie.UseVisualStyleBackColor = true;
            // 
            // gbtransmision
            // 
            this.gbtransmision.Controls.Add(this.rbserie);
            this.gbtransmision.Controls.Add(this.rbcadena);
            this.gbtransmision.Location = new System.Drawing.Point(554, 87);
            this.gbtransmision.Name = "gbtransmision";
            this.gbtransmision.Size = new System.Drawing.Size(215, 66);
            this.gbtransmision.TabIndex = 198;
            this.gbtransmision.TabStop = false;
            this.gbtransmision.Text = "Tipo de transmisión";
            this.gbtransmision.Visible = false;
            // 
            // rbcadena
            // 
            this.rbcadena.AutoSize = true;
            this.rbcadena.Location = new System.Drawing.Point(15, 21);
            this.rbcadena.Name = "rbcadena";
            this.rbcadena.Size = new System.Drawing.Size(200, 17);
            this.rbcadena.TabIndex = 0;
            this.rbcadena.TabStop = true;
            this.rbcadena.Text = "Transmisión por cadena de televisión";
            this.rbcadena.UseVisualStyleBackColor = true;
            // 
            // gblibro
            // 
            this.gblibro.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gblibro.Controls.Add(this.gbautores);
            this.gblibro.Controls.Add(this.gbfechas);
            this.gblibro.Controls.Add(this.dg1);
            this.gblibro.Controls.Add(this.gbtransmision);
            this.gblibro.Controls.Add(this.gbautorcorporativo);
            this.gblibro.Controls.Add(this.gbarticulotraducido);
            this.gblibro.Controls.Add(this.gbarticulo);
            this.gblibro.Controls.Add(this.gbtitulo);
            this.gblibro.Controls.Add(this.gbrevista);
            this.gblibro.Controls.Add(this.gbtipoautor);
            this.gblibro.Controls.Add(this.gbeditorial);
            this.gblibro.Controls.Add(this.checkversionelectronica);
            this.gblibro.Location = new System.Drawing.Point(1, 64);
            this.gblibro.Name = "gblibro";
            this.gblibro.Size = new System.Drawing.Size(797, 478);
            this.gblibro.TabIndex = 154;
            this.gblibro.TabStop = false;
            // 
            // gbautores
            // 
            this.gbautores.Controls.Add(this.cbfuncion);
            this.gbautores.Controls.Add(this.bagregarautor);
            this.gbautores.Controls.Add(this.tnombreautor1);
            this.gbautores.Controls.Add(this.cbnombreautor1);
            this.gbautores.Controls.Add(this.lnombreautor1);
            this.gbautores.Controls.Add(this.checkBox1);
            this.gbautores.Controls.Add(this.tapellidos1);
            this.gbautores.Controls.Add(this.cbapellidos1);
            this.gbautores.Controls.Add(this.lapellidos1);
            this.gbautores.Location = new System.Drawing.Point(11, 178);
            this.gbautores.Name = "gbautores";
            this.gbautores.Size = new System.Drawing.Size(531, 77);
            this.gbautores.TabIndex = 201;
            this.gbautores.TabStop = false;
            this.gbautores.Text = "Datos de autor(es)";
            // 
            // cbfuncion
            // 
            this.cbfuncion.FormattingEnabled = true;
            this.cbfuncion.Items.AddRange(new object[] {
            "Director",
            "Guionista",
            "Productor",
            "Guionista/Director",
            "Locutor",
            "Compositor"});
            this.cbfuncion.Location = new System.Drawing.Point(391, 49);
            this.cbfuncion.Name = "cbfuncion";
            this.cbfuncion.Size = new System.Drawing.Size(121, 21);
            this.cbfuncion.TabIndex = 19;
            this.cbfuncion.Text = "Selecciona función";
            this.cbfuncion.Visible = false;
            // 
            // bagregarautor
            // 
            this.bagregarautor.BackColor = System.Drawing.Color.Lavender;
            this.bagregarautor.Location = new System.Drawing.Point(13, 47);
            this.bagregarautor.Name = "bagregarautor";
            this.bagregarautor.Size = new System.Drawing.Size(366, 23);
            this.bagregarautor.TabIndex = 20;
            this.bagregarautor.Text = "Agregar autor";
            this.bagregarautor.UseVisualStyleBackColor = false;
            this.bagregarautor.Click += new System.EventHandler(this.bagregarautor_Click);
            this.bagregarautor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bagregarautor_KeyDown);
            // 
            // tnombreautor1
            // 
            this.tnombreautor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tnombreautor1.Location = new System.Drawing.Point(6, 42);
            this.tnombreautor1.Name = "tnombreautor1";
            this.tnombreautor1.Size = new System.Drawing.Size(25, 26);
            this.tnombreautor1.TabIndex = 155;
            this.tnombreautor1.Visible = false;
            // 
            // cbnombreautor1
            // 
            this.cbnombreautor1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbnombreautor1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbnombreautor1.FormattingEnabled = true;
            this.cbnombreautor1.Location = new System.Drawing.Point(51, 19);
            this.cbnombreautor1.Name = "cbnombreautor1";
            this.cbnombreautor1.Size = new System.Drawing.Size(197, 21);
            this.cbnombreautor1.Sorted = true;
            this.cbnombreautor1.TabIndex = 16;
            this.cbnombreautor1.Enter += new System.EventHandler(this.cbnombreautor1_Enter);
            this.cbnombreautor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbnombreautor1_KeyDown_1);
            this.cbnombreautor1.Leave += new System.EventHandler(this.cbnombreautor1_Leave_1);
            // 
            // lnombreautor1
            // 
            this.lnombreautor1.AutoSize = true;
            this.lnombreautor1.Location = new System.Drawing.Point(6, 22);
            this.lnombreautor1.Name = "lnombreautor1";
            this.lnombreautor1.Size = new System.Drawing.Size(44, 13);
            this.lnombreautor1.TabIndex = 154;
            this.lnombreautor1.Text = "Nombre";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(458, 49);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 17);
            this.checkBox1.TabIndex = 18;
            this.checkBox1.Text = "Junior?";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tapellidos1
            // 
            this.tapellidos1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tapellidos1.Location = new System.Drawing.Point(306, 46);
            this.tapellidos1.Name = "tapellidos1";
            this.tapellidos1.Size = new System.Drawing.Size(36, 26);
            this.tapellidos1.TabIndex = 140;
            this.tapellidos1.Visible = false;
            // 
            // cbapellidos1
            // 
            this.cbapellidos1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbapellidos1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbapellidos1.FormattingEnabled = true;
            this.cbapellidos1.Location = new System.Drawing.Point(306, 19);
            this.cbapellidos1.Name = "cbapellidos1";
            this.cbapellidos1.Size = new System.Drawing.Size(208, 21);
            this.cbapellidos1.Sorted = true;
            this.cbapellidos1.TabIndex = 17;
            this.cbapellidos1.Enter += new System.EventHandler(this.cbapellidos1_Enter);
            this.cbapellidos1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbapellidos1_KeyDown_1);
            this.cbapellidos1.Leave += new System.EventHandler(this.cbapellidos1_Leave_1);
            // 
            // lapellidos1
            // 
            this.lapellidos1.AutoSize = true;
            this.lapellidos1.Location = new System.Drawing.Point(251, 22);
            this.lapellidos1.Name = "lapellidos1";
            this.lapellidos1.Size = new System.Drawing.Size(49, 13);
            this.lapellidos1.TabIndex = 9;
            this.lapellidos1.Text = "Apellidos";
            // 
            // gbfechas
            // 
            this.gbfechas.Controls.Add(this.ejemplo);
            this.gbfechas.Controls.Add(this.tfechaoriginal);
            this.gbfechas.Controls.Add(this.lfechaoriginal);
            this.gbfechas.Controls.Add(this.gbejsup);
            this.gbfechas.Controls.Add(this.gbvolpag);
            this.gbfechas.Controls.Add(this.radioButton7);
            this.gbfechas.Controls.Add(this.radioButton6);
            this.gbfechas.Controls.Add(this.radioButton5);
            this.gbfechas.Controls.Add(this.lestacion);
            this.gbfechas.Controls.Add(this.testacion);
            this.gbfechas.Controls.Add(this.radioButton4);
            this.gbfechas.Controls.Add(this.radioButton3);
            this.gbfechas.Controls.Add(this.radioButton2);
            this.gbfechas.Controls.Add(this.radioButton1);
            this.gbfechas.Controls.Add(this.ldia);
            this.gbfechas.Controls.Add(this.tdia);
            this.gbfechas.Controls.Add(this.lmes2);
            this.gbfechas.Controls.Add(this.tmes2);
            this.gbfechas.Controls.Add(this.lanio2);
            this.gbfechas.Controls.Add(this.tanioed2);
            this.gbfechas.Controls.Add(this.tmes);
            this.gbfechas.Controls.Add(this.lmes);
            this.gbfechas.Location = new System.Drawing.Point(17, 352);
            this.gbfechas.Name = "gbfechas";
            this.gbfechas.Size = new System.Drawing.Size(772, 120);
            this.gbfechas.TabIndex = 200;
            this.gbfechas.TabStop = false;
            this.gbfechas.Text = "Estilo de fecha de publicación";
            this.gbfechas.Enter += new System.EventHandler(this.gbfechas_Enter_1);
            // 
            // ejemplo
            // 
            this.ejemplo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ejemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ejemplo.Location = new System.Drawing.Point(-9, 8);
            this.ejemplo.Name = "ejemplo";
            this.ejemplo.Size = new System.Drawing.Size(786, 109);
            this.ejemplo.TabIndex = 207;
            this.ejemplo.Text = "";
            // 
            // tfechaoriginal
            // 
            this.tfechaoriginal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfechaoriginal.Location = new System.Drawing.Point(351, 42);
            this.tfechaoriginal.Name = "tfechaoriginal";
            this.tfechaoriginal.Size = new System.Drawing.Size(71, 20);
            this.tfechaoriginal.TabIndex = 199;
            this.tfechaoriginal.Visible = false;
            // 
            // lfechaoriginal
            // 
            this.lfechaoriginal.AutoSize = true;
            this.lfechaoriginal.Location = new System.Drawing.Point(200, 42);
            this.lfechaoriginal.Name = "lfechaoriginal";
            this.lfechaoriginal.Size = new System.Drawing.Size(145, 13);
            this.lfechaoriginal.TabIndex = 200;
            this.lfechaoriginal.Text = "Fecha original de publicación";
            this.lfechaoriginal.Visible = false;
            // 
            // gbejsup
            // 
            this.gbejsup.Controls.Add(this.lejemplar);
            this.gbejsup.Controls.Add(this.tejemplar);
            this.gbejsup.Controls.Add(this.lsuplemento);
            this.gbejsup.Controls.Add(this.tsuplemento);
            this.gbejsup.Location = new System.Drawing.Point(471, 55);
            this.gbejsup.Name = "gbejsup";
            this.gbejsup.Size = new System.Drawing.Size(295, 41);
            this.gbejsup.TabIndex = 197;
            this.gbejsup.TabStop = false;
            // 
            // lejemplar
            // 
            this.lejemplar.AutoSize = true;
            this.lejemplar.Location = new System.Drawing.Point(3, 20);
            this.lejemplar.Name = "lejemplar";
            this.lejemplar.Size = new System.Drawing.Size(101, 13);
            this.lejemplar.TabIndex = 195;
            this.lejemplar.Text = "Número de ejemplar";
            // 
            // tejemplar
            // 
            this.tejemplar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tejemplar.Location = new System.Drawing.Point(105, 15);
            this.tejemplar.Name = "tejemplar";
            this.tejemplar.Size = new System.Drawing.Size(29, 20);
            this.tejemplar.TabIndex = 42;
            // 
            // lsuplemento
            // 
            this.lsuplemento.AutoSize = true;
            this.lsuplemento.Location = new System.Drawing.Point(133, 19);
            this.lsuplemento.Name = "lsuplemento";
            this.lsuplemento.Size = new System.Drawing.Size(116, 13);
            this.lsuplemento.TabIndex = 193;
            this.lsuplemento.Text = "Número de suplemento";
            // 
            // tsuplemento
            // 
            this.tsuplemento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsuplemento.Location = new System.Drawing.Point(248, 16);
            this.tsuplemento.Name = "tsuplemento";
            this.tsuplemento.Size = new System.Drawing.Size(41, 20);
            this.tsuplemento.TabIndex = 43;
            // 
            // gbvolpag
            // 
            this.gbvolpag.Controls.Add(this.lnumerovolumen);
            this.gbvolpag.Controls.Add(this.tnumerovolumen);
            this.gbvolpag.Controls.Add(this.lpaginas);
            this.gbvolpag.Controls.Add(this.tpaginas);
            this.gbvolpag.Location = new System.Drawing.Point(126, 55);
            this.gbvolpag.Name = "gbvolpag";
            this.gbvolpag.Size = new System.Drawing.Size(341, 39);
            this.gbvolpag.TabIndex = 196;
            this.gbvolpag.TabStop = false;
            // 
            // lnumerovolumen
            // 
            this.lnumerovolumen.AutoSize = true;
            this.lnumerovolumen.Location = new System.Drawing.Point(4, 16);
            this.lnumerovolumen.Name = "lnumerovolumen";
            this.lnumerovolumen.Size = new System.Drawing.Size(102, 13);
            this.lnumerovolumen.TabIndex = 188;
            this.lnumerovolumen.Text = "Número de volúmen";
            // 
            // tnumerovolumen
            // 
            this.tnumerovolumen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tnumerovolumen.Location = new System.Drawing.Point(109, 13);
            this.tnumerovolumen.Name = "tnumerovolumen";
            this.tnumerovolumen.Size = new System.Drawing.Size(35, 20);
            this.tnumerovolumen.TabIndex = 40;
            // 
            // lpaginas
            // 
            this.lpaginas.AutoSize = true;
            this.lpaginas.Location = new System.Drawing.Point(153, 17);
            this.lpaginas.Name = "lpaginas";
            this.lpaginas.Size = new System.Drawing.Size(99, 13);
            this.lpaginas.TabIndex = 186;
            this.lpaginas.Text = "Número de páginas";
            // 
            // tpaginas
            // 
            this.tpaginas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpaginas.Location = new System.Drawing.Point(252, 13);
            this.tpaginas.Name = "tpaginas";
            this.tpaginas.Size = new System.Drawing.Size(79, 20);
            this.tpaginas.TabIndex = 41;
            this.tpaginas.Leave += new System.EventHandler(this.tpaginas_Leave);
            // 
            // lestacion
            // 
            this.lestacion.AutoSize = true;
            this.lestacion.Location = new System.Drawing.Point(594, 15);
            this.lestacion.Name = "lestacion";
            this.lestacion.Size = new System.Drawing.Size(48, 13);
            this.lestacion.TabIndex = 184;
            this.lestacion.Text = "Estación";
            // 
            // testacion
            // 
            this.testacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testacion.FormattingEnabled = true;
            this.testacion.Items.AddRange(new object[] {
            "primavera",
            "verano",
            "otoño",
            "invierno"});
            this.testacion.Location = new System.Drawing.Point(644, 15);
            this.testacion.Name = "testacion";
            this.testacion.Size = new System.Drawing.Size(118, 21);
            this.testacion.TabIndex = 38;
            this.testacion.Text = "Selecciona estación";
            // 
            // ldia
            // 
            this.ldia.AutoSize = true;
            this.ldia.Location = new System.Drawing.Point(219, 15);
            this.ldia.Name = "ldia";
            this.ldia.Size = new System.Drawing.Size(25, 13);
            this.ldia.TabIndex = 178;
            this.ldia.Text = "Día";
            // 
            // tdia
            // 
            this.tdia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdia.Location = new System.Drawing.Point(249, 15);
            this.tdia.Name = "tdia";
            this.tdia.Size = new System.Drawing.Size(37, 20);
            this.tdia.TabIndex = 35;
            // 
            // lmes2
            // 
            this.lmes2.AutoSize = true;
            this.lmes2.Location = new System.Drawing.Point(436, 15);
            this.lmes2.Name = "lmes2";
            this.lmes2.Size = new System.Drawing.Size(36, 13);
            this.lmes2.TabIndex = 175;
            this.lmes2.Text = "a Mes";
            // 
            // tmes2
            // 
            this.tmes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tmes2.FormattingEnabled = true;
            this.tmes2.Items.AddRange(new object[] {
            "enero",
            "febrero",
            "marzo",
            "abril",
            "mayo",
            "junio",
            "julio",
            "agosto",
            "septiembre",
            "octubre",
            "noviembre",
            "diciembre"});
            this.tmes2.Location = new System.Drawing.Point(477, 14);
            this.tmes2.Name = "tmes2";
            this.tmes2.Size = new System.Drawing.Size(110, 21);
            this.tmes2.TabIndex = 37;
            this.tmes2.Text = "Selecciona el mes";
            // 
            // lanio2
            // 
            this.lanio2.AutoSize = true;
            this.lanio2.Location = new System.Drawing.Point(102, 15);
            this.lanio2.Name = "lanio2";
            this.lanio2.Size = new System.Drawing.Size(26, 13);
            this.lanio2.TabIndex = 173;
            this.lanio2.Text = "Año";
            // 
            // tanioed2
            // 
            this.tanioed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tanioed2.Location = new System.Drawing.Point(133, 15);
            this.tanioed2.Name = "tanioed2";
            this.tanioed2.Size = new System.Drawing.Size(77, 20);
            this.tanioed2.TabIndex = 34;
            this.tanioed2.Leave += new System.EventHandler(this.tanioed2_Leave);
            // 
            // tmes
            // 
            this.tmes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tmes.FormattingEnabled = true;
            this.tmes.Items.AddRange(new object[] {
            "enero",
            "febrero",
            "marzo",
            "abril",
            "mayo",
            "junio",
            "julio",
            "agosto",
            "septiembre",
            "octubre",
            "noviembre",
            "diciembre"});
            this.tmes.Location = new System.Drawing.Point(320, 14);
            this.tmes.Name = "tmes";
            this.tmes.Size = new System.Drawing.Size(110, 21);
            this.tmes.TabIndex = 36;
            this.tmes.Text = "Selecciona el mes";
            // 
            // lmes
            // 
            this.lmes.AutoSize = true;
            this.lmes.Location = new System.Drawing.Point(289, 15);
            this.lmes.Name = "lmes";
            this.lmes.Size = new System.Drawing.Size(27, 13);
            this.lmes.TabIndex = 169;
            this.lmes.Text = "Mes";
            // 
            // dg1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nombres,
            this.Apellidos,
            this.Funcion,
            this.Junior});
            this.dg1.Location = new System.Drawing.Point(550, 155);
            this.dg1.Name = "dg1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.Size = new System.Drawing.Size(235, 93);
            this.dg1.TabIndex = 199;
            this.dg1.Visible = false;
            this.dg1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellContentClick);
            // 
            // Nombres
            // 
            this.Nombres.HeaderText = "Nombre(s)";
            this.Nombres.Name = "Nombres";
            // 
            // Apellidos
            // 
            this.Apellidos.HeaderText = "Apellidos";
            this.Apellidos.Name = "Apellidos";
            // 
            // Funcion
            // 
            this.Funcion.HeaderText = "Función";
            this.Funcion.Name = "Funcion";
            // 
            // Junior
            // 
            this.Junior.HeaderText = "Junior";
            this.Junior.Name = "Junior";
            // 
            // gbautorcorporativo
            // 
            this.gbautorcorporativo.Controls.Add(this.teric);
            this.gbautorcorporativo.Controls.Add(this.tbreviario);
            this.gbautorcorporativo.Controls.Add(this.leric);
            this.gbautorcorporativo.Controls.Add(this.lbreviario);
            this.gbautorcorporativo.Controls.Add(this.linstitucion);
            this.gbautorcorporativo.Controls.Add(this.tinstitucion);
            this.gbautorcorporativo.Location = new System.Drawing.Point(17, 175);
            this.gbautorcorporativo.Name = "gbautorcorporativo";
            this.gbautorcorporativo.Size = new System.Drawing.Size(533, 87);
            this.gbautorcorporativo.TabIndex = 151;
            this.gbautorcorporativo.TabStop = false;
            this.gbautorcorporativo.Text = "Datos de autor corporativo";
            this.gbautorcorporativo.Enter += new System.EventHandler(this.gbautorcorporativo_Enter);
            // 
            // teric
            // 
            this.teric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teric.Location = new System.Drawing.Point(228, 62);
            this.teric.Name = "teric";
            this.teric.Size = new System.Drawing.Size(135, 20);
            this.teric.TabIndex = 23;
            this.teric.Visible = false;
            // 
            // tbreviario
            // 
            this.tbreviario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbreviario.Location = new System.Drawing.Point(228, 39);
            this.tbreviario.Name = "tbreviario";
            this.tbreviario.Size = new System.Drawing.Size(138, 20);
            this.tbreviario.TabIndex = 22;
            this.tbreviario.Visible = false;
            // 
            // leric
            // 
            this.leric.AutoSize = true;
            this.leric.Location = new System.Drawing.Point(32, 83);
            this.leric.Name = "leric";
            this.leric.Size = new System.Drawing.Size(0, 13);
            this.leric.TabIndex = 100;
            // 
            // lbreviario
            // 
            this.lbreviario.AutoSize = true;
            this.lbreviario.Location = new System.Drawing.Point(32, 47);
            this.lbreviario.Name = "lbreviario";
            this.lbreviario.Size = new System.Drawing.Size(0, 13);
            this.lbreviario.TabIndex = 99;
            // 
            // linstitucion
            // 
            this.linstitucion.AutoSize = true;
            this.linstitucion.Location = new System.Drawing.Point(3, 21);
            this.linstitucion.Name = "linstitucion";
            this.linstitucion.Size = new System.Drawing.Size(120, 13);
            this.linstitucion.TabIndex = 98;
            this.linstitucion.Text = "Nombre de la institución";
            // 
            // tinstitucion
            // 
            this.tinstitucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tinstitucion.Location = new System.Drawing.Point(148, 17);
            this.tinstitucion.Name = "tinstitucion";
            this.tinstitucion.Size = new System.Drawing.Size(377, 20);
            this.tinstitucion.TabIndex = 21;
            this.tinstitucion.Leave += new System.EventHandler(this.tinstitucion_Leave);
            // 
            // gbarticulotraducido
            // 
            this.gbarticulotraducido.Controls.Add(this.tarticulotrad);
            this.gbarticulotraducido.Controls.Add(this.larticulotraducido);
            this.gbarticulotraducido.Location = new System.Drawing.Point(17, 89);
            this.gbarticulotraducido.Name = "gbarticulotraducido";
            this.gbarticulotraducido.Size = new System.Drawing.Size(525, 51);
            this.gbarticulotraducido.TabIndex = 197;
            this.gbarticulotraducido.TabStop = false;
            this.gbarticulotraducido.Text = "Título traducido del libro, artículo o capítulo";
            this.gbarticulotraducido.Visible = false;
            // 
            // tarticulotrad
            // 
            this.tarticulotrad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tarticulotrad.Location = new System.Drawing.Point(66, 18);
            this.tarticulotrad.Name = "tarticulotrad";
            this.tarticulotrad.Size = new System.Drawing.Size(446, 20);
            this.tarticulotrad.TabIndex = 12;
            this.tarticulotrad.Enter += new System.EventHandler(this.tarticulotrad_Enter);
            // 
            // larticulotraducido
            // 
            this.larticulotraducido.AutoSize = true;
            this.larticulotraducido.Location = new System.Drawing.Point(17, 22);
            this.larticulotraducido.Name = "larticulotraducido";
            this.larticulotraducido.Size = new System.Drawing.Size(35, 13);
            this.larticulotraducido.TabIndex = 0;
            this.larticulotraducido.Text = "Título";
            // 
            // gbarticulo
            // 
            this.gbarticulo.Controls.Add(this.tarticulo);
            this.gbarticulo.Controls.Add(this.larticulo);
            this.gbarticulo.Location = new System.Drawing.Point(17, 50);
            this.gbarticulo.Name = "gbarticulo";
            this.gbarticulo.Size = new System.Drawing.Size(750, 36);
            this.gbarticulo.TabIndex = 196;
            this.gbarticulo.TabStop = false;
            this.gbarticulo.Text = "Título del artículo o capítulo";
            // 
            // tarticulo
            // 
            this.tarticulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tarticulo.Location = new System.Drawing.Point(173, 11);
            this.tarticulo.Name = "tarticulo";
            this.tarticulo.Size = new System.Drawing.Size(568, 20);
            this.tarticulo.TabIndex = 11;
            // 
            // gbtitulo
            // 
            this.gbtitulo.Controls.Add(this.ltitulo);
            this.gbtitulo.Controls.Add(this.cbtitulo);
            this.gbtitulo.Controls.Add(this.ttitulo);
            this.gbtitulo.Location = new System.Drawing.Point(17, 8);
            this.gbtitulo.Name = "gbtitulo";
            this.gbtitulo.Size = new System.Drawing.Size(714, 41);
            this.gbtitulo.TabIndex = 195;
            this.gbtitulo.TabStop = false;
            this.gbtitulo.Text = "Título del libro o revista";
            // 
            // ltitulo
            // 
            this.ltitulo.AutoSize = true;
            this.ltitulo.Location = new System.Drawing.Point(6, 18);
            this.ltitulo.Name = "ltitulo";
            this.ltitulo.Size = new System.Drawing.Size(35, 13);
            this.ltitulo.TabIndex = 149;
            this.ltitulo.Text = "Título";
            // 
            // cbtitulo
            // 
            this.cbtitulo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbtitulo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbtitulo.FormattingEnabled = true;
            this.cbtitulo.Location = new System.Drawing.Point(148, 15);
            this.cbtitulo.Name = "cbtitulo";
            this.cbtitulo.Size = new System.Drawing.Size(536, 21);
            this.cbtitulo.Sorted = true;
            this.cbtitulo.TabIndex = 10;
            this.cbtitulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbtitulo_KeyDown);
            this.cbtitulo.Leave += new System.EventHandler(this.cbtitulo_Leave);
            // 
            // ttitulo
            // 
            this.ttitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttitulo.Location = new System.Drawing.Point(47, 16);
            this.ttitulo.Name = "ttitulo";
            this.ttitulo.Size = new System.Drawing.Size(25, 26);
            this.ttitulo.TabIndex = 143;
            this.ttitulo.Visible = false;
            // 
            // gbrevista
            // 
            this.gbrevista.Controls.Add(this.tmesaccesado);
            this.gbrevista.Controls.Add(this.lanioaccesado);
            this.gbrevista.Controls.Add(this.tanioaccesado);
            this.gbrevista.Controls.Add(this.lmesaccesado);
            this.gbrevista.Controls.Add(this.ldiaaccesado);
            this.gbrevista.Controls.Add(this.tanioed);
            this.gbrevista.Controls.Add(this.tdiaaccesado);
            this.gbrevista.Controls.Add(this.lnombrerevista);
            this.gbrevista.Controls.Add(this.tnombrerevista);
            this.gbrevista.Location = new System.Drawing.Point(17, 259);
            this.gbrevista.Name = "gbrevista";
            this.gbrevista.Size = new System.Drawing.Size(772, 51);
            this.gbrevista.TabIndex = 194;
            this.gbrevista.TabStop = false;
            this.gbrevista.Text = "Datos de revista";
            // 
            // tmesaccesado
            // 
            this.tmesaccesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tmesaccesado.FormattingEnabled = true;
            this.tmesaccesado.Items.AddRange(new object[] {
            "enero",
            "febrero",
            "marzo",
            "abril",
            "mayo",
            "junio",
            "julio",
            "agosto",
            "septiembre",
            "octubre",
            "noviembre",
            "diciembre"});
            this.tmesaccesado.Location = new System.Drawing.Point(537, 16);
            this.tmesaccesado.Name = "tmesaccesado";
            this.tmesaccesado.Size = new System.Drawing.Size(68, 21);
            this.tmesaccesado.TabIndex = 26;
            this.tmesaccesado.Text = "enero";
            // 
            // lanioaccesado
            // 
            this.lanioaccesado.AutoSize = true;
            this.lanioaccesado.Location = new System.Drawing.Point(609, 19);
            this.lanioaccesado.Name = "lanioaccesado";
            this.lanioaccesado.Size = new System.Drawing.Size(76, 13);
            this.lanioaccesado.TabIndex = 188;
            this.lanioaccesado.Text = "Año accesado";
            // 
            // tanioaccesado
            // 
            this.tanioaccesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tanioaccesado.Location = new System.Drawing.Point(688, 16);
            this.tanioaccesado.Name = "tanioaccesado";
            this.tanioaccesado.Size = new System.Drawing.Size(53, 20);
            this.tanioaccesado.TabIndex = 27;
            // 
            // lmesaccesado
            // 
            this.lmesaccesado.AutoSize = true;
            this.lmesaccesado.Location = new System.Drawing.Point(460, 19);
            this.lmesaccesado.Name = "lmesaccesado";
            this.lmesaccesado.Size = new System.Drawing.Size(77, 13);
            this.lmesaccesado.TabIndex = 186;
            this.lmesaccesado.Text = "Mes accesado";
            // 
            // ldiaaccesado
            // 
            this.ldiaaccesado.AutoSize = true;
            this.ldiaaccesado.Location = new System.Drawing.Point(346, 20);
            this.ldiaaccesado.Name = "ldiaaccesado";
            this.ldiaaccesado.Size = new System.Drawing.Size(75, 13);
            this.ldiaaccesado.TabIndex = 184;
            this.ldiaaccesado.Text = "Día accesado";
            // 
            // tanioed
            // 
            this.tanioed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tanioed.Location = new System.Drawing.Point(709, -10);
            this.tanioed.Name = "tanioed";
            this.tanioed.Size = new System.Drawing.Size(77, 20);
            this.tanioed.TabIndex = 148;
            this.tanioed.Text = "Escribir año";
            this.tanioed.Visible = false;
            // 
            // tdiaaccesado
            // 
            this.tdiaaccesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdiaaccesado.Location = new System.Drawing.Point(418, 14);
            this.tdiaaccesado.Name = "tdiaaccesado";
            this.tdiaaccesado.Size = new System.Drawing.Size(39, 20);
            this.tdiaaccesado.TabIndex = 25;
            // 
            // lnombrerevista
            // 
            this.lnombrerevista.AutoSize = true;
            this.lnombrerevista.Location = new System.Drawing.Point(3, 19);
            this.lnombrerevista.Name = "lnombrerevista";
            this.lnombrerevista.Size = new System.Drawing.Size(140, 13);
            this.lnombrerevista.TabIndex = 167;
            this.lnombrerevista.Text = "Nombre de la base de datos";
            // 
            // tnombrerevista
            // 
            this.tnombrerevista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tnombrerevista.Location = new System.Drawing.Point(148, 14);
            this.tnombrerevista.Name = "tnombrerevista";
            this.tnombrerevista.Size = new System.Drawing.Size(194, 20);
            this.tnombrerevista.TabIndex = 24;
            this.tnombrerevista.TextChanged += new System.EventHandler(this.tnombrerevista_TextChanged);
            // 
            // gbtipoautor
            // 
            this.gbtipoautor.Controls.Add(this.rbautorcorporativo);
            this.gbtipoautor.Controls.Add(this.rbsinautor);
            this.gbtipoautor.Controls.Add(this.rbautor);
            this.gbtipoautor.Location = new System.Drawing.Point(17, 140);
            this.gbtipoautor.Name = "gbtipoautor";
            this.gbtipoautor.Size = new System.Drawing.Size(531, 36);
            this.gbtipoautor.TabIndex = 193;
            this.gbtipoautor.TabStop = false;
            this.gbtipoautor.Text = "Tipo de autor";
            // 
            // rbautorcorporativo
            // 
            this.rbautorcorporativo.AutoSize = true;
            this.rbautorcorporativo.Location = new System.Drawing.Point(340, 15);
            this.rbautorcorporativo.Name = "rbautorcorporativo";
            this.rbautorcorporativo.Size = new System.Drawing.Size(127, 17);
            this.rbautorcorporativo.TabIndex = 15;
            this.rbautorcorporativo.TabStop = true;
            this.rbautorcorporativo.Text = "Con autor corporativo";
            this.rbautorcorporativo.UseVisualStyleBackColor = true;
            this.rbautorcorporativo.CheckedChanged += new System.EventHandler(this.rbautorcorporativo_CheckedChanged);
            // 
            // rbsinautor
            // 
            this.rbsinautor.AutoSize = true;
            this.rbsinautor.Location = new System.Drawing.Point(214, 14);
            this.rbsinautor.Name = "rbsinautor";
            this.rbsinautor.Size = new System.Drawing.Size(84, 17);
            this.rbsinautor.TabIndex = 14;
            this.rbsinautor.TabStop = true;
            this.rbsinautor.Text = "Sin autor(es)";
            this.rbsinautor.UseVisualStyleBackColor = true;
            this.rbsinautor.CheckedChanged += new System.EventHandler(this.rbsinautor_CheckedChanged);
            // 
            // rbautor
            // 
            this.rbautor.AutoSize = true;
            this.rbautor.Location = new System.Drawing.Point(74, 14);
            this.rbautor.Name = "rbautor";
            this.rbautor.Size = new System.Drawing.Size(88, 17);
            this.rbautor.TabIndex = 13;
            this.rbautor.TabStop = true;
            this.rbautor.Text = "Con autor(es)";
            this.rbautor.UseVisualStyleBackColor = true;
            this.rbautor.CheckedChanged += new System.EventHandler(this.rbautor_CheckedChanged);
            // 
            // gbeditorial
            // 
            this.gbeditorial.Controls.Add(this.tpais);
            this.gbeditorial.Controls.Add(this.checkedicion);
            this.gbeditorial.Controls.Add(this.tedicion);
            this.gbeditorial.Controls.Add(this.cbpais);
            this.gbeditorial.Controls.Add(this.cbestado);
            this.gbeditorial.Controls.Add(this.testado);
            this.gbeditorial.Controls.Add(this.cbeditorial);
            this.gbeditorial.Controls.Add(this.cbciudad);
            this.gbeditorial.Controls.Add(this.leditorial);
            this.gbeditorial.Controls.Add(this.teditorial);
            this.gbeditorial.Controls.Add(this.lciudad);
            this.gbeditorial.Controls.Add(this.lestado);
            this.gbeditorial.Controls.Add(this.lpais);
            this.gbeditorial.Controls.Add(this.tciudad);
            this.gbeditorial.Location = new System.Drawing.Point(17, 307);
            this.gbeditorial.Name = "gbeditorial";
            this.gbeditorial.Size = new System.Drawing.Size(772, 51);
            this.gbeditorial.TabIndex = 191;
            this.gbeditorial.TabStop = false;
            this.gbeditorial.Text = "Datos editoriales";
            // 
            // cbpais
            // 
            this.cbpais.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbpais.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbpais.FormattingEnabled = true;
            this.cbpais.Location = new System.Drawing.Point(342, 23);
            this.cbpais.Name = "cbpais";
            this.cbpais.Size = new System.Drawing.Size(121, 21);
            this.cbpais.Sorted = true;
            this.cbpais.TabIndex = 30;
            this.cbpais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbpais_KeyDown);
            this.cbpais.Leave += new System.EventHandler(this.cbpais_Leave);
            // 
            // cbestado
            // 
            this.cbestado.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbestado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbestado.FormattingEnabled = true;
            this.cbestado.Location = new System.Drawing.Point(192, 23);
            this.cbestado.Name = "cbestado";
            this.cbestado.Size = new System.Drawing.Size(121, 21);
            this.cbestado.Sorted = true;
            this.cbestado.TabIndex = 29;
            this.cbestado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbestado_KeyDown);
            this.cbestado.Leave += new System.EventHandler(this.cbestado_Leave);
            // 
            // testado
            // 
            this.testado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testado.Location = new System.Drawing.Point(228, 26);
            this.testado.Name = "testado";
            this.testado.Size = new System.Drawing.Size(42, 26);
            this.testado.TabIndex = 141;
            this.testado.Visible = false;
            // 
            // cbeditorial
            // 
            this.cbeditorial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbeditorial.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbeditorial.FormattingEnabled = true;
            this.cbeditorial.Location = new System.Drawing.Point(492, 22);
            this.cbeditorial.Name = "cbeditorial";
            this.cbeditorial.Size = new System.Drawing.Size(121, 21);
            this.cbeditorial.Sorted = true;
            this.cbeditorial.TabIndex = 31;
            this.cbeditorial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbeditorial_KeyDown);
            this.cbeditorial.Leave += new System.EventHandler(this.cbeditorial_Leave);
            // 
            // cbciudad
            // 
            this.cbciudad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbciudad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbciudad.FormattingEnabled = true;
            this.cbciudad.Location = new System.Drawing.Point(17, 23);
            this.cbciudad.Name = "cbciudad";
            this.cbciudad.Size = new System.Drawing.Size(146, 21);
            this.cbciudad.Sorted = true;
            this.cbciudad.TabIndex = 28;
            this.cbciudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbciudad_KeyDown);
            this.cbciudad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbciudad_KeyPress);
            this.cbciudad.Leave += new System.EventHandler(this.cbciudad_Leave);
            // 
            // leditorial
            // 
            this.leditorial.AutoSize = true;
            this.leditorial.Location = new System.Drawing.Point(522, 8);
            this.leditorial.Name = "leditorial";
            this.leditorial.Size = new System.Drawing.Size(44, 13);
            this.leditorial.TabIndex = 57;
            this.leditorial.Text = "Editorial";
            // 
            // teditorial
            // 
            this.teditorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teditorial.Location = new System.Drawing.Point(502, 24);
            this.teditorial.Name = "teditorial";
            this.teditorial.Size = new System.Drawing.Size(62, 20);
            this.teditorial.TabIndex = 8;
            this.teditorial.Visible = false;
            // 
            // lciudad
            // 
            this.lciudad.AutoSize = true;
            this.lciudad.Location = new System.Drawing.Point(92, 9);
            this.lciudad.Name = "lciudad";
            this.lciudad.Size = new System.Drawing.Size(40, 13);
            this.lciudad.TabIndex = 55;
            this.lciudad.Text = "Ciudad";
            // 
            // lestado
            // 
            this.lestado.AutoSize = true;
            this.lestado.Location = new System.Drawing.Point(175, 9);
            this.lestado.Name = "lestado";
            this.lestado.Size = new System.Drawing.Size(162, 13);
            this.lestado.TabIndex = 54;
            this.lestado.Text = "Estado o provincia  (abreviación)";
            // 
            // lpais
            // 
            this.lpais.AutoSize = true;
            this.lpais.Location = new System.Drawing.Point(383, 9);
            this.lpais.Name = "lpais";
            this.lpais.Size = new System.Drawing.Size(29, 13);
            this.lpais.TabIndex = 53;
            this.lpais.Text = "País";
            // 
            // tciudad
            // 
            this.tciudad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tciudad.Location = new System.Drawing.Point(69, 21);
            this.tciudad.Name = "tciudad";
            this.tciudad.Size = new System.Drawing.Size(39, 26);
            this.tciudad.TabIndex = 9;
            this.tciudad.Visible = false;
            // 
            // comboprincipal
            // 
            this.comboprincipal.FormattingEnabled = true;
            this.comboprincipal.Items.AddRange(new object[] {
            "Publicaciones periódicas",
            "Libros, folletos y capítulos de libro",
            "Informes técnicos y de investigación",
            "Actas de asambleas y simposios",
            "Disertaciones doctorales y tésis de maestría",
            "Trabajo no publicado y publicaciones de circulación limitada",
            "Reseñas o recensiones",
            "Medios Audiovisuales",
            "Medios Electrónicos"});
            this.comboprincipal.Location = new System.Drawing.Point(5, 6);
            this.comboprincipal.Name = "comboprincipal";
            this.comboprincipal.Size = new System.Drawing.Size(487, 21);
            this.comboprincipal.TabIndex = 152;
            this.comboprincipal.SelectedIndexChanged += new System.EventHandler(this.comboprincipal_SelectedIndexChanged);
            // 
            // gbcombos
            // 
            this.gbcombos.Controls.Add(this.combo9);
            this.gbcombos.Controls.Add(this.combo8);
            this.gbcombos.Controls.Add(this.combo7);
            this.gbcombos.Controls.Add(this.combo6);
            this.gbcombos.Controls.Add(this.combo5);
            this.gbcombos.Controls.Add(this.combo4);
            this.gbcombos.Controls.Add(this.combo3);
            this.gbcombos.Controls.Add(this.combo2);
            this.gbcombos.Controls.Add(this.combo1);
            this.gbcombos.Location = new System.Drawing.Point(0, 23);
            this.gbcombos.Name = "gbcombos";
            this.gbcombos.Size = new System.Drawing.Size(683, 48);
            this.gbcombos.TabIndex = 155;
            this.gbcombos.TabStop = false;
            // 
            // NewNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(795, 540);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.gblibro);
            this.Controls.Add(this.comboprincipal);
            this.Controls.Add(this.gbcombos);
            this.Name = "NewNode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VALRITEC v 2.0";
            this.Load += new System.EventHandler(this.NewNode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.gbtransmision.ResumeLayout(false);
            this.gbtransmision.PerformLayout();
            this.gblibro.ResumeLayout(false);
            this.gblibro.PerformLayout();
            this.gbautores.ResumeLayout(false);
            this.gbautores.PerformLayout();
            this.gbfechas.ResumeLayout(false);
            this.gbfechas.PerformLayout();
            this.gbejsup.ResumeLayout(false);
            this.gbejsup.PerformLayout();
            this.gbvolpag.ResumeLayout(false);
            this.gbvolpag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.gbautorcorporativo.ResumeLayout(false);
            this.gbautorcorporativo.PerformLayout();
            this.gbarticulotraducido.ResumeLayout(false);
            this.gbarticulotraducido.PerformLayout();
            this.gbarticulo.ResumeLayout(false);
            this.gbarticulo.PerformLayout();
            this.gbtitulo.ResumeLayout(false);
            this.gbtitulo.PerformLayout();
            this.gbrevista.ResumeLayout(false);
            this.gbrevista.PerformLayout();
            this.gbtipoautor.ResumeLayout(false);
            this.gbtipoautor.PerformLayout();
            this.gbeditorial.ResumeLayout(false);
            this.gbeditorial.PerformLayout();
            this.gbcombos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
