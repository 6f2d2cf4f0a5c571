using System.Windows.Forms;
namespace Valvotia
{
    public partial class NewNode : Form
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox tpais;
        public System.Windows.Forms.CheckBox checkedicion;
        public System.Windows.Forms.ComboBox tedicion;
        private System.Windows.Forms.CheckBox checkversionelectronica;
        private System.Windows.Forms.ErrorProvider ep;
        public System.Windows.Forms.GroupBox gblibro;
        public System.Windows.Forms.GroupBox gbtransmision;
        public System.Windows.Forms.RadioButton rbserie;
        public System.Windows.Forms.RadioButton rbcadena;
        public System.Windows.Forms.GroupBox gbarticulotraducido;
        public System.Windows.Forms.TextBox tarticulotrad;
        private System.Windows.Forms.Label larticulotraducido;
        public System.Windows.Forms.GroupBox gbarticulo;
        public System.Windows.Forms.TextBox tarticulo;
        public System.Windows.Forms.Label larticulo;
        public System.Windows.Forms.GroupBox gbtitulo;
        private System.Windows.Forms.Label ltitulo;
        public System.Windows.Forms.ComboBox cbtitulo;
        public System.Windows.Forms.TextBox ttitulo;
        public  System.Windows.Forms.TextBox tanioed;
        public  System.Windows.Forms.GroupBox gbrevista;
        public System.Windows.Forms.ComboBox tmesaccesado;
        public System.Windows.Forms.Label lanioaccesado;
        public System.Windows.Forms.TextBox tanioaccesado;
        public System.Windows.Forms.Label lmesaccesado;
        public System.Windows.Forms.Label ldiaaccesado;
        public System.Windows.Forms.TextBox tdiaaccesado;
        private System.Windows.Forms.Label lnombrerevista;
        public System.Windows.Forms.TextBox tnombrerevista;
        public System.Windows.Forms.GroupBox gbtipoautor;
        public System.Windows.Forms.RadioButton rbautorcorporativo;
        public System.Windows.Forms.RadioButton rbsinautor;
        public System.Windows.Forms.RadioButton rbautor;
        public System.Windows.Forms.GroupBox gbeditorial;
        public System.Windows.Forms.ComboBox cbpais;    
        public System.Windows.Forms.ComboBox cbestado;
        public System.Windows.Forms.TextBox testado;
        public System.Windows.Forms.ComboBox cbeditorial;
        public System.Windows.Forms.ComboBox cbciudad;
        public System.Windows.Forms.Label leditorial;
        private System.Windows.Forms.TextBox teditorial;
        private System.Windows.Forms.Label lciudad;
        private System.Windows.Forms.Label lestado;
        private System.Windows.Forms.Label lpais;
        public  System.Windows.Forms.TextBox tciudad;
        public System.Windows.Forms.ComboBox comboprincipal;
        public System.Windows.Forms.GroupBox gbcombos;
        private ComboBox combo9;
        private ComboBox combo8;
        private ComboBox combo7;
        private ComboBox combo6;
        private ComboBox combo5;
        private ComboBox combo4;
        private ComboBox combo3;
        private ComboBox combo2;
        private ComboBox combo1;
        public DataGridView dg1;
        public GroupBox gbautorcorporativo;
        public TextBox teric;
        public TextBox tbreviario;
        public Label leric;
        public Label lbreviario;
        public Label linstitucion;
        public TextBox tinstitucion;
        private DataGridViewTextBoxColumn Nombres;
        private DataGridViewTextBoxColumn Apellidos;
        private DataGridViewTextBoxColumn Funcion;
        private DataGridViewTextBoxColumn Junior;
        public GroupBox gbfechas;
        public GroupBox gbejsup;
        public TextBox tejemplar;        
        private Label lsuplemento;
        public TextBox tsuplemento;
        public GroupBox gbvolpag;
        public TextBox tnumerovolumen;
        public Label lpaginas;
        public TextBox tpaginas;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private Label lestacion;
        private ComboBox testacion;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label ldia;
        private TextBox tdia;
        private Label lmes2;
        private ComboBox tmes2;
        private Label lanio2;
        public TextBox tanioed2;
        private Label lmes;
        public TextBox tfechaoriginal;
        public Label lfechaoriginal;
        public GroupBox gbautores;
        public ComboBox cbfuncion;
        private Button bagregarautor;
        public TextBox tnombreautor1;
        private ComboBox cbnombreautor1;
        private Label lnombreautor1;
        private CheckBox checkBox1;
        public TextBox tapellidos1;
        private ComboBox cbapellidos1;
        private Label lapellidos1;
        public Label lejemplar;
        public Label lnumerovolumen;
        public ExtendedRichTextBox.RichTextBoxPrintCtrl ejemplo;
        public ComboBox tmes;


        public bool esrevista;
        public bool sinpunto;
        private bool ok;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben colocar en cola; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
