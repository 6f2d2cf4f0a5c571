namespace Valvotia.Properties
{
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;
		internal Resources()
		{
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					Resources.resourceMan = new System.Resources.ResourceManager("Valvotia.Properties.Resources", typeof(Resources).Assembly);
				}
				return Resources.resourceMan;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}
		internal static System.Drawing.Bitmap camara1
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("camara1", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap camara11
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("camara11", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap eliminar
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("eliminar", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap flechaabajo
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("flechaabajo", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap flecharriba
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("flecharriba", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap logo_valritec
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("logo_valritec", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap logosisi
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("logosisi", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap logosisi1
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("logosisi1", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap logosisiok
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("logosisiok", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap marcaregistrada
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("marcaregistrada", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap ref1
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("ref1", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap tesis_01
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("tesis_01", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap tesis_02
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("tesis_02", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
		internal static System.Drawing.Bitmap tesis_021
		{
			get
			{
				object obj = Resources.ResourceManager.GetObject("tesis_021", Resources.resourceCulture);
				return (System.Drawing.Bitmap)obj;
			}
		}
	}
}
