/*
 * Holds one entry as a number, label, type and value, all kept as given, plus the Zmena and
 * Nactena flags. The two methods are shorthand for setting Zmena to true or to false.
 */
namespace GST2
{
    public class Konstanta
    {
        private int cislo;

        public int Cislo
        {
            get { return cislo; }
            set { cislo = value; }
        }

        private string oznaceni;

        public string Oznaceni
        {
            get { return oznaceni; }
            set { oznaceni = value; }
        }

        private string typ;

        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// Kept as a string whatever Typ says; nothing here parses or checks the value against the
        /// type.
        /// </summary>
        private string hodnota;

        public string Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }

        private bool zmena;

        public bool Zmena
        {
            get { return zmena; }
            set { zmena = value; }
        }

        /// <summary>
        /// Same result as assigning Zmena = true; calling it again leaves the flag unchanged.
        /// </summary>
        public void NastavSiZmenu()
        {
            Zmena = true;
        }

        public void ZrusSiZmenu()
        {
            Zmena = false;
        }

        private bool nactena;

        public bool Nactena
        {
            get { return nactena; }
            set { nactena = value; }
        }
    }
}
