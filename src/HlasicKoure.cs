/*
 * Holds one record's state in private fields behind get/set properties. The properties store and
 * return values unchanged, with no validation and no change notification. Nazev starts as an empty
 * string, numbers start at zero and every flag starts false.
 */
namespace GST2
{
    public class HlasicKoure
    {
        /// <summary>
        /// The setter accepts any int, including negatives and duplicates, so keeping positions
        /// unique or in range is left to callers.
        /// </summary>
        private int poradi;

        public int Poradi
        {
            get { return poradi; }
            set { poradi = value; }
        }

        /// <summary>
        /// Starts as an empty string, so Nazev reads as non-null until a caller assigns null.
        /// </summary>
        private string nazev = "";

        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }

        private int vyrobniCislo;

        public int VyrobniCislo
        {
            get { return vyrobniCislo; }
            set { vyrobniCislo = value; }
        }

        /// <summary>
        /// Stored as a float, so assigning a double needs an explicit cast.
        /// </summary>
        private float teplota;

        public float Teplota
        {
            get { return teplota; }
            set { teplota = value; }
        }

        private bool alarm;

        public bool Alarm
        {
            get { return alarm; }
            set { alarm = value; }
        }

        private bool chybaBaterie;

        public bool ChybaBaterie
        {
            get { return chybaBaterie; }
            set { chybaBaterie = value; }
        }

        private bool uceni;

        public bool Uceni
        {
            get { return uceni; }
            set { uceni = value; }
        }

        /// <summary>
        /// This flag and Poslano are independent booleans; nothing here clears one when the other
        /// is set, so callers must keep them consistent.
        /// </summary>
        private bool maOdeslatSMS;

        public bool MaOdeslatSMS
        {
            get { return maOdeslatSMS; }
            set { maOdeslatSMS = value; }
        }

        private bool chybaTeploty;

        public bool ChybaTeploty
        {
            get { return chybaTeploty; }
            set { chybaTeploty = value; }
        }

        private bool poslano;

        public bool Poslano
        {
            get { return poslano; }
            set { poslano = value; }
        }

        /// <summary>
        /// No setter compares old and new values, so this flag changes only when assigned directly.
        /// </summary>
        private bool zmenaNazvu;

        public bool ZmenaNazvu
        {
            get { return zmenaNazvu; }
            set { zmenaNazvu = value; }
        }
    }
}
