/*
 * Shares static, application-wide values through the Form1 partial class: a resource lookup,
 * several flags and a count. It also holds the settings directory, computed once when the class is
 * first used by cutting the last segment off UserAppDataPath.
 */
namespace GST2
{
    using System;
    using System.Windows.Forms;
    using System.Resources;
    public partial class Form1 : System.Windows.Forms.Form
    {
		/// <summary>
		/// Looks up resources under the base name GST2.Retezce in the assembly that contains Form1.
		/// </summary>
		public static ResourceManager		LocRM			=	new ResourceManager("GST2.Retezce", typeof(Form1).Assembly);

		/// <summary>
		/// Static flags start false and are shared by every Form1 instance.
		/// </summary>
		public static bool JeZasuvka = false;

		public static int PocetKonstant = 229;

		public static bool PokracovatPriChybe = false;

		private delegate void ZpetneVolani(byte[] text, bool dioda);

        #region Inicializace


        //////////////////////////////////////////////////

        // Adresář pro uložení nastavení

        // Vrací: nadřazený adresář UserAppDataPath se zakončovacím oddělovačem adresářů

        //////////////////////////////////////////////////

		public static string CestaNastaveni = Application.UserAppDataPath.Substring(0, Application.UserAppDataPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar)) + System.IO.Path.DirectorySeparatorChar;

        #endregion
    }
}
