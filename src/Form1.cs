/*
 * Keeps a unit's settings in memory and on the form: a table of constants, a list of detectors and
 * a description for each phone, saved to a settings file on close and read back on load. The
 * constructor builds the constant table with its defaults and empty slots, and Form1_Load must run
 * after it, because it matches each saved line against the designations in that table. Once the
 * file is read, KonstantyNaForm and NastavGSMc copy values onto controls while Inicializace is
 * set, so handlers fired by those changes cannot write back into the table. Afterwards, handlers
 * store edits through UlozHodnotuKonstanty, and Form1_FormClosing writes everything out in the
 * same line format the loader parses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FTD2XX_NET;

namespace GST2
{
	public partial class Form1 : Form
	{
		// Konstanty holds every constant InicializaceKonstant creates; HK holds whole 16-name
		// pages of detectors and one spare entry past the last; PopisyTelefonu[i] describes
		// phone GC(i), so slot 0 is unused.
		private Konstanta[] Konstanty = new Konstanta[PocetKonstant];
		private HlasicKoure[] HK = new HlasicKoure[128];
		/// <summary>
		/// How many leading HK entries are filled, counted up as HK0 lines are read; UlozNastaveni
		/// writes only these.
		/// </summary>
		private int PocetHK = 0;
		private string[] PopisyTelefonu = new string[151];
		// What is still to be asked of the unit (PosliZadost) or sent to it (PosliData).
		private bool PoslatZadostFW = false;
		private bool PoslatDotazNakonfigurovana = false;
		private bool NactiPrvniHK = false;
		private int NacistNazvyHK = -1;
		private bool NacistUceni = false;
		private bool NacistHK = false;
		private bool ZapniUceni = false;
		private bool VypniUceni = false;
		private int CisloMazanehoHK = -1;
		private string Poslano = "";
		private int PoradiPosilaneKonstanty = 0;
		private int PocetPosilanychKonstant = 0;
		// The state of the link and of the unit.
		private bool HledaniPortu = false;
		private int PoradiHledanehoPortu = -1;
		private bool NaselPort = false;
		private bool ZjistujeZdaJePripojen = false;
		private bool BezdratovaVerze = false;
		/// <summary>
		/// Cleared by NastavGSMc when the firmware version allows only eight phones.
		/// </summary>
		private bool JeViceTelefonu = true;
		/// <summary>
		/// Both flags come from the HK1 and HK2 lines of the settings file and are written back
		/// there.
		/// </summary>
		private bool pouzivatHK = false;
		private bool uceniHK = false;
		/// <summary>
		/// While true, UlozHodnotuKonstanty ignores every write, so control handlers fired while
		/// the form is being filled cannot change the stored values.
		/// </summary>
		private bool Inicializace = false;
		private FTDI myFtdiDevice = new FTDI();
		private string nazevPortuFTDI = "";
		// The place of the printed report across its pages.
		private Font printFont;
		private float radek;
		private bool tiskHlavicky = true;
		private int tistenyTelefon = 0;
//--------------------------------------------------------------------------------
		public Form1()
		{
			InitializeComponent();
			// The constant table has to exist before Form1_Load, which reads each entry's
			// designation while matching saved lines and would fail on empty slots.
			InicializaceKonstant();
			for(int i = 0; i < HK.Length; i++)
			{
				// Every slot gets an object up front, so the loader can set fields on HK[PocetHK]
				// without creating one.
				HK[i] = new HlasicKoure();
			}
			for(int i = 0; i < PopisyTelefonu.Length; i++)
			{
				// Each description starts empty until the settings file or the grid supplies one.
				PopisyTelefonu[i] = "";
			}
		}
//--------------------------------------------------------------------------------
		private void Form1_Load(object sender, EventArgs e)
		{
			// Reads back what UlozNastaveni wrote on the last close: the port, the firmware text,
			// the HK1/HK2 flags, the detector lines, then one line per constant, its designation
			// followed by its value.
			string cesta = CestaNastaveni + Prejmenuj("GST2.set");
			// With no file, every constant keeps its default from InicializaceKonstant, both HK
			// flags stay false and no detectors are loaded.
			if(File.Exists(cesta))
			{
				string[] radky = File.ReadAllLines(cesta);
				if(radky.Length > 0)
				{
					// The port is the only line without a prefix, and it is recognised by its
					// position alone.
					konstPort.Text = radky[0];
				}
				for(int r = 1; r < radky.Length; r++)
				{
					string l = radky[r];
					if(l.StartsWith("FMW"))
					{
						verzeFW.Text = l.Substring(3);
					}
					else if(l.StartsWith("HK1"))
					{
						// Only the exact text Convert.ToString(true) gives ("True"), as
						// UlozNastaveni writes it, counts as true; anything else gives false.
						pouzivatHK = (l.Substring(3) == System.Convert.ToString(true));
					}
					else if(l.StartsWith("HK2"))
					{
						uceniHK = (l.Substring(3) == System.Convert.ToString(true));
					}
					else if(l.StartsWith("HK0"))
					{
						// Fixed columns: 3 prefix, 3 order, 8 name, the rest serial. For example,
						// "HK0" + "12 " + "Kitchen " + "4711      " gives Poradi 12, Nazev
						// "Kitchen " (kept with its padding) and VyrobniCislo 4711.
						HK[PocetHK].Poradi = System.Convert.ToInt32(l.Substring(3, 3).Trim());
						HK[PocetHK].Nazev = l.Substring(6, 8);
						HK[PocetHK].VyrobniCislo = System.Convert.ToInt32(l.Substring(14).Trim());
						PocetHK++;
					}
					else
					{
						// No designation is the beginning of another, so the first one the line
						// starts with is its own. A GC line holds the phone description from
						// column 20.
						for(int i = 0; i < PocetKonstant; i++)
						{
							string oznaceni = Konstanty[i].Oznaceni;
							if(l.StartsWith(oznaceni))
							{
								if(oznaceni.StartsWith("GC"))
								{
									// The value runs from the end of the designation to column 20
									// and is trimmed. For example, "GC012123456789" padded to 20
									// and followed by "Gate" gives Hodnota "123456789" and
									// PopisyTelefonu[12] = "Gate". Math.Min keeps shorter lines,
									// which have no description, within range.
									Konstanty[i].Hodnota = l.Substring(oznaceni.Length, Math.Min(l.Length, 20) - oznaceni.Length).TrimEnd();
									if(l.Length > 20)
									{
										PopisyTelefonu[System.Convert.ToInt16(oznaceni.Substring(2, 3))] = l.Substring(20);
									}
								}
								else
								{
									// Other values keep any trailing spaces; text constants are
									// trimmed only when shown on the form.
									Konstanty[i].Hodnota = l.Substring(oznaceni.Length);
								}
								break;
							}
						}
					}
				}
			}
			NeposilejNic();
			// Set only around the two calls that fill controls from the table, then cleared so
			// later edits are stored again.
			Inicializace = true;
			KonstantyNaForm();
			NastavGSMc();
			Inicializace = false;
			ZobrazitHK();
			NastavUceni();
			NastavBezdratovouVerzi();
			ZmenaJazyka();
			NastavProMono();
		}
//--------------------------------------------------------------------------------
		/// <summary>
		/// Gives the name of the program's files and texts. Only the socket variant (JeZasuvka)
		/// would carry another name and none is defined, so the text is returned as it is.
		/// </summary>
		public string Prejmenuj(string text)
		{
			return text;
		}
//--------------------------------------------------------------------------------
		/// <summary>
		/// The same for the texts of the status bar.
		/// </summary>
		public string Prejmenuj2(string text)
		{
			return Prejmenuj(text);
		}
//--------------------------------------------------------------------------------
		public void UlozNastaveni()
		{
			// File.CreateText replaces the whole file. The lines follow the order and columns that
			// Form1_Load parses.
			string cesta = CestaNastaveni + Prejmenuj("GST2.set");
			using (StreamWriter sw = File.CreateText(cesta))
			{
				sw.WriteLine(konstPort.Text);
				sw.WriteLine("FMW" + verzeFW.Text);
				sw.WriteLine("HK1" + System.Convert.ToString(pouzivatHK));
				sw.WriteLine("HK2" + System.Convert.ToString(uceniHK));
				// When detectors are not in use, no HK0 lines are written, so the next load starts
				// with an empty list.
				if(pouzivatHK && PocetHK > 0)
				{
					string l;
					for(int i = 0; i < PocetHK; i++)
					{
						if(HK[i] != null)
						{
							// Order padded to 3 and serial to 10 keep the columns the loader reads
							// with Substring(3,3), Substring(6,8) and Substring(14).
							l = "HK0" + System.Convert.ToString(HK[i].Poradi).PadRight(3);
							// Padding and then cutting makes the name exactly 8 characters; longer
							// names lose their tail.
							l += HK[i].Nazev.PadRight(8, ' ').Substring(0, 8);
							l += System.Convert.ToString(HK[i].VyrobniCislo).PadRight(10);
							sw.WriteLine(l);
						}
					}
				}
				for(int i = 0; i < PocetKonstant; i++)
				{
					if(Konstanty[i].Oznaceni.Substring(0, 2) == "GC")
					{
						// Designation and value are padded to column 20 and the description
						// follows. The digits after "GC" pick the description, so GC012 writes
						// PopisyTelefonu[12].
						sw.WriteLine((Konstanty[i].Oznaceni + Konstanty[i].Hodnota).PadRight(20, ' ') +
							PopisyTelefonu[System.Convert.ToInt16(Konstanty[i].Oznaceni.Substring(2, 3))]);
					}
					else
					{
						sw.WriteLine(Konstanty[i].Oznaceni + Konstanty[i].Hodnota);
					}
				}
			}
		}
//--------------------------------------------------------------------------------
		public void Loguj(string co)
		{
			// CreateText overwrites the file, so log.txt holds only the latest message.
			string cesta = CestaNastaveni + "log.txt";
			using(StreamWriter sw = File.CreateText(cesta))
			{
				sw.WriteLine(co);
			}
		}
//--------------------------------------------------------------------------------
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The timers are stopped before the port is closed, so no tick runs after it; saving
			// comes last.
			timer1.Enabled = false;
			timer2.Enabled = false;
			ZavriPort();
			UlozNastaveni();
		}
//--------------------------------------------------------------------------------
		private void InicializaceKonstant()
		{
			// Creates 229 entries in this order: 38 named constants, 25 text constants 000–024
			// (numbers 300–324), GA1–GA8 (1–8), GB1–GB8 (31–38), GC001–GC008 (61–68) and
			// GC009–GC150 (400–541). Cislo is what VratCisloKonstanty(int) matches; the numbers
			// have gaps, such as 283 and 285.
			int i = 0;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "PIN";
			Konstanty[i].Typ = "INT 4";
			Konstanty[i].Cislo = 256;
			Konstanty[i].Hodnota = "0000";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "VS1";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 257;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "VS2";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 258;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "FCE";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 259;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T1A";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 260;
			Konstanty[i].Hodnota = "1";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T2A";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 261;
			Konstanty[i].Hodnota = "1";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T1B";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 262;
			Konstanty[i].Hodnota = "1";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T2B";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 263;
			Konstanty[i].Hodnota = "1";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE1";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 264;
			Konstanty[i].Hodnota = "30";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE2";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 265;
			Konstanty[i].Hodnota = "30";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC1";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 266;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC2";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 267;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC3";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 268;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC4";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 269;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC5";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 270;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC6";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 271;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC7";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 272;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TC8";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 273;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "FCF";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 274;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE3";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 275;
			Konstanty[i].Hodnota = "3";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE4";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 276;
			Konstanty[i].Hodnota = "3";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T03";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 277;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "FCG";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 278;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "FCH";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 279;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE5";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 280;
			Konstanty[i].Hodnota = "20";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE6";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 281;
			Konstanty[i].Hodnota = "20";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "JAZ";
			Konstanty[i].Typ = "CHAR1";
			Konstanty[i].Cislo = 282;
			Konstanty[i].Hodnota = "C";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "NAP";
			Konstanty[i].Typ = "CHAR1";
			Konstanty[i].Cislo = 284;
			Konstanty[i].Hodnota = "B";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "PKC";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 286;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "PPC";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 287;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GD1";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 288;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GD2";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 289;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TRV";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 294;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "TE7";
			Konstanty[i].Typ = "DES ";
			Konstanty[i].Cislo = 542;
			Konstanty[i].Hodnota = "20";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "CKP";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 543;
			Konstanty[i].Hodnota = "1";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T3A";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 544;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "T3B";
			Konstanty[i].Typ = "CAS ";
			Konstanty[i].Cislo = 545;
			Konstanty[i].Hodnota = "0";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "PDK";
			Konstanty[i].Typ = "INT 1";
			Konstanty[i].Cislo = 548;
			Konstanty[i].Hodnota = "0";
			i++;
			// j runs from 0 to 24 inclusive, giving designations "000" to "024".
			for(int j = 0; j <= 24; j++)
			{
				Konstanty[i] = new Konstanta();
				Konstanty[i].Oznaceni = j.ToString("D3");
				Konstanty[i].Typ = "CHAR15";
				Konstanty[i].Cislo = 300 + j;
				Konstanty[i].Hodnota = "";
				i++;
			}
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA1";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 1;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA2";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 2;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA3";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 3;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA4";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 4;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA5";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 5;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA6";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 6;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA7";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 7;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GA8";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 8;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB1";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 31;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB2";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 32;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB3";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 33;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB4";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 34;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB5";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 35;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB6";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 36;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB7";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 37;
			Konstanty[i].Hodnota = "";
			i++;
			Konstanty[i] = new Konstanta();
			Konstanty[i].Oznaceni = "GB8";
			Konstanty[i].Typ = "TEL 15";
			Konstanty[i].Cislo = 38;
			Konstanty[i].Hodnota = "";
			i++;
			// The two GC loops must stay adjacent and in this order. NaplnGSMc reaches phone n by
			// adding n-1 to the index of GC001.
			for(int j = 1; j < 9; j++)
			{
				Konstanty[i] = new Konstanta();
				Konstanty[i].Oznaceni = "GC" + j.ToString("D3");
				Konstanty[i].Typ = "TEL 15";
				Konstanty[i].Cislo = 60 + j;
				Konstanty[i].Hodnota = "";
				i++;
			}
			for(int j = 0; j < 142; j++)
			{
				Konstanty[i] = new Konstanta();
				// j + 9 continues the numbering, so the last designation is GC150 and every
				// PopisyTelefonu index from 1 to 150 has a constant.
				Konstanty[i].Oznaceni = "GC" + (j + 9).ToString("D3");
				Konstanty[i].Typ = "TEL 15";
				Konstanty[i].Cislo = 400 + j;
				Konstanty[i].Hodnota = "";
				i++;
			}
		}
//--------------------------------------------------------------------------------
		private void KonstantyNaForm()
		{
			// The inputs come first: their handlers force choices of the output groups, which the
			// lines below then set as stored.
			radioButton3.Checked = CtiHodnotuKonstanty("VS1") == "0";
			radioButton4.Checked = !radioButton3.Checked;
			radioButton5.Checked = CtiHodnotuKonstanty("VS2") == "0";
			radioButton6.Checked = !radioButton5.Checked;
			// With JeZasuvka set, a stored 0 is treated as 1, so radioButton1 is never chosen for
			// that variant.
			int fce = System.Convert.ToInt16(CtiHodnotuKonstanty("FCE"));
			if(JeZasuvka && fce == 0)
			{
				fce = 1;
			}
			radioButton1.Checked = fce == 0;
			radioButton2.Checked = !radioButton1.Checked;
			// The low bits and the bits from 16 upward are tested separately. For example, fce =
			// 49 gives true for radioButton9, radioButton38, radioButton41 and radioButton39, and
			// false for the others. fce = 0 passes none of the low tests, so radioButton9 is then
			// set explicitly.
			radioButton9.Checked = (fce & 1) == 1;
			radioButton10.Checked = (fce & 2) == 2;
			radioButton11.Checked = (fce & 3) == 3;
			radioButton12.Checked = (fce & 4) == 4;
			radioButton13.Checked = (fce & 5) == 5;
			radioButton37.Checked = fce < 16;
			radioButton38.Checked = (fce & 16) == 16;
			radioButton41.Checked = (fce & 32) == 32;
			radioButton39.Checked = (fce & 48) == 48;
			radioButton40.Checked = (fce & 64) == 64;
			if(fce == 0)
			{
				radioButton9.Checked = true;
			}
			string nap = CtiHodnotuKonstanty("NAP");
			cbNapajeni.Checked = (nap == "Z");
			string fcg = CtiHodnotuKonstanty("FCG");
			// Only "0", "1" or "2" checks a button; any other text leaves all three unchecked.
			radioButton19.Checked = (fcg == "0");
			radioButton20.Checked = (fcg == "1");
			radioButton21.Checked = (fcg == "2");
			// FCF is decoded by the same tests as FCE, but onto the second group of buttons and
			// without the JeZasuvka override.
			int fcf = System.Convert.ToInt16(CtiHodnotuKonstanty("FCF"));
			radioButton7.Checked = fcf == 0;
			radioButton8.Checked = !radioButton7.Checked;
			radioButton18.Checked = (fcf & 1) == 1;
			radioButton17.Checked = (fcf & 2) == 2;
			radioButton16.Checked = (fcf & 3) == 3;
			radioButton15.Checked = (fcf & 4) == 4;
			radioButton14.Checked = (fcf & 5) == 5;
			radioButton42.Checked = fcf < 16;
			radioButton43.Checked = (fcf & 16) == 16;
			radioButton46.Checked = (fcf & 32) == 32;
			radioButton44.Checked = (fcf & 48) == 48;
			radioButton45.Checked = (fcf & 64) == 64;
			if(fcf == 0)
			{
				radioButton18.Checked = true;
			}
			string fch = CtiHodnotuKonstanty("FCH");
			radioButton24.Checked = (fch == "0");
			radioButton23.Checked = (fch == "1");
			radioButton22.Checked = (fch == "2");
			konstPINkod.Text = CtiHodnotuKonstanty(konstPINkod.Tag.ToString());
			string jazyk = CtiHodnotuKonstanty("JAZ");
			// Any letter other than P, A, G or R, including the default "C", selects entry 0.
			switch(jazyk)
			{
				case "P": konstJazyk.SelectedIndex = 1;
					break;
				case "A": konstJazyk.SelectedIndex = 2;
					break;
				case "G": konstJazyk.SelectedIndex = 3;
					break;
				case "R": konstJazyk.SelectedIndex = 4;
					break;
				default: konstJazyk.SelectedIndex = 0;
					break;
			}
			// Convert.ToDecimal throws on text that is not a number. A NumericUpDown throws if the
			// value falls outside its Minimum and Maximum, so a bad saved value stops the load
			// here.
			konstTE1.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE1.Tag.ToString()));
			// For JeZasuvka the second-channel controls (TE2, TE4, TE6, T2a) are left as they are.
			if(!JeZasuvka)
			{
				konstTE2.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE2.Tag.ToString()));
			}
			konstTE3.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE3.Tag.ToString()));
			if(!JeZasuvka)
			{
				konstTE4.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE4.Tag.ToString()));
			}
			konstTE5.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE5.Tag.ToString()));
			if(!JeZasuvka)
			{
				konstTE6.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE6.Tag.ToString()));
			}
			konstTE7.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstTE7.Tag.ToString()));
			konstTC1.Text = CtiHodnotuKonstanty(konstTC1.Tag.ToString());
			konstTC1b.Text = CtiHodnotuKonstanty(konstTC1b.Tag.ToString());
			konstTC2.Text = CtiHodnotuKonstanty(konstTC2.Tag.ToString());
			konstTC3.Text = CtiHodnotuKonstanty(konstTC3.Tag.ToString());
			konstTC3b.Text = CtiHodnotuKonstanty(konstTC3b.Tag.ToString());
			konstTC4.Text = CtiHodnotuKonstanty(konstTC4.Tag.ToString());
			konstTC5.Text = CtiHodnotuKonstanty(konstTC5.Tag.ToString());
			konstTC5b.Text = CtiHodnotuKonstanty(konstTC5b.Tag.ToString());
			konstTC6.Text = CtiHodnotuKonstanty(konstTC6.Tag.ToString());
			konstTC7.Text = CtiHodnotuKonstanty(konstTC7.Tag.ToString());
			konstTC7b.Text = CtiHodnotuKonstanty(konstTC7b.Tag.ToString());
			konstTC8.Text = CtiHodnotuKonstanty(konstTC8.Tag.ToString());
			konstTC9.Text = CtiHodnotuKonstanty(konstTC9.Tag.ToString());
			konstTCA.Text = CtiHodnotuKonstanty(konstTCA.Tag.ToString());
			// Time values are seconds after midnight shown as a time of day. For example, "3600"
			// shows 01:00, and the default "1" shows 00:00:01.
			konstT1a.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT1a.Tag.ToString())));
			if(!JeZasuvka)
			{
				konstT2a.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT2a.Tag.ToString())));
			}
			konstT1b.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT1b.Tag.ToString())));
			konstT2b.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT2b.Tag.ToString())));
			konstT03.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT03.Tag.ToString())));
			konstT3a.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT3a.Tag.ToString())));
			konstT3b.Value = System.DateTime.Today.AddSeconds(System.Convert.ToUInt32(CtiHodnotuKonstanty(konstT3b.Tag.ToString())));
			// konstT3bb, like the b and c copies of the GD fields below, only mirrors a value
			// already read.
			konstT3bb.Value = konstT3b.Value;
			konstCKP.Value = System.Convert.ToDecimal(CtiHodnotuKonstanty(konstCKP.Tag.ToString()));
			int trv = System.Convert.ToInt16(CtiHodnotuKonstanty("TRV"));
			// 1 marks the first setting as permanent, 2 the second and 3 both, disabling the
			// matching end-time pickers. Any other value leaves the checkboxes and pickers
			// unchanged.
			switch(trv)
			{
				case 1:
					cbTrvale1.Checked = true;
					konstT1b.Enabled = false;
					break;
				case 2:
					cbTrvale2.Checked = true;
					konstT2b.Enabled = false;
					break;
				case 3:
					cbTrvale1.Checked = true;
					cbTrvale2.Checked = true;
					konstT1b.Enabled = false;
					konstT2b.Enabled = false;
					break;
			}
			konstGSMa1.Text = CtiHodnotuKonstanty(konstGSMa1.Tag.ToString());
			konstGSMa2.Text = CtiHodnotuKonstanty(konstGSMa2.Tag.ToString());
			konstGSMa3.Text = CtiHodnotuKonstanty(konstGSMa3.Tag.ToString());
			konstGSMa4.Text = CtiHodnotuKonstanty(konstGSMa4.Tag.ToString());
			konstGSMa5.Text = CtiHodnotuKonstanty(konstGSMa5.Tag.ToString());
			konstGSMa6.Text = CtiHodnotuKonstanty(konstGSMa6.Tag.ToString());
			konstGSMa7.Text = CtiHodnotuKonstanty(konstGSMa7.Tag.ToString());
			konstGSMa8.Text = CtiHodnotuKonstanty(konstGSMa8.Tag.ToString());
			konstGSMb1.Text = CtiHodnotuKonstanty(konstGSMb1.Tag.ToString());
			konstGSMb2.Text = CtiHodnotuKonstanty(konstGSMb2.Tag.ToString());
			konstGSMb3.Text = CtiHodnotuKonstanty(konstGSMb3.Tag.ToString());
			konstGSMb4.Text = CtiHodnotuKonstanty(konstGSMb4.Tag.ToString());
			konstGSMb5.Text = CtiHodnotuKonstanty(konstGSMb5.Tag.ToString());
			konstGSMb6.Text = CtiHodnotuKonstanty(konstGSMb6.Tag.ToString());
			konstGSMb7.Text = CtiHodnotuKonstanty(konstGSMb7.Tag.ToString());
			konstGSMb8.Text = CtiHodnotuKonstanty(konstGSMb8.Tag.ToString());
			konstGSMd1.Text = CtiHodnotuKonstanty(konstGSMd1.Tag.ToString());
			konstGSMd1b.Text = konstGSMd1.Text;
			konstGSMd1c.Text = konstGSMd1.Text;
			konstGSMd2.Text = CtiHodnotuKonstanty(konstGSMd2.Tag.ToString());
			konstGSMd2b.Text = konstGSMd2.Text;
			konstGSMd2c.Text = konstGSMd2.Text;
			// Text constants are stored with their padding and trimmed only for display.
			konst000.Text = CtiHodnotuKonstanty(konst000.Tag.ToString()).Trim();
			konst001.Text = CtiHodnotuKonstanty(konst001.Tag.ToString()).Trim();
			konst002.Text = CtiHodnotuKonstanty(konst002.Tag.ToString()).Trim();
			konst003.Text = CtiHodnotuKonstanty(konst003.Tag.ToString()).Trim();
			konst004.Text = CtiHodnotuKonstanty(konst004.Tag.ToString()).Trim();
			konst005.Text = CtiHodnotuKonstanty(konst005.Tag.ToString()).Trim();
			konst006.Text = CtiHodnotuKonstanty(konst006.Tag.ToString()).Trim();
			konst007.Text = CtiHodnotuKonstanty(konst007.Tag.ToString()).Trim();
			konst008.Text = CtiHodnotuKonstanty(konst008.Tag.ToString()).Trim();
			konst009.Text = CtiHodnotuKonstanty(konst009.Tag.ToString()).Trim();
			konst010.Text = CtiHodnotuKonstanty(konst010.Tag.ToString()).Trim();
			konst011.Text = CtiHodnotuKonstanty(konst011.Tag.ToString()).Trim();
			konst012.Text = CtiHodnotuKonstanty(konst012.Tag.ToString()).Trim();
			konst013.Text = CtiHodnotuKonstanty(konst013.Tag.ToString()).Trim();
			konst014.Text = CtiHodnotuKonstanty(konst014.Tag.ToString()).Trim();
			konst015.Text = CtiHodnotuKonstanty(konst015.Tag.ToString()).Trim();
			konst016.Text = CtiHodnotuKonstanty(konst016.Tag.ToString()).Trim();
			konst017.Text = CtiHodnotuKonstanty(konst017.Tag.ToString()).Trim();
			konst018.Text = CtiHodnotuKonstanty(konst018.Tag.ToString()).Trim();
			konst019.Text = CtiHodnotuKonstanty(konst019.Tag.ToString()).Trim();
			konst020.Text = CtiHodnotuKonstanty(konst020.Tag.ToString()).Trim();
			konst021.Text = CtiHodnotuKonstanty(konst021.Tag.ToString()).Trim();
			konst022.Text = CtiHodnotuKonstanty(konst022.Tag.ToString()).Trim();
			konst023.Text = CtiHodnotuKonstanty(konst023.Tag.ToString()).Trim();
			konst024.Text = CtiHodnotuKonstanty(konst024.Tag.ToString()).Trim();
			uint prozvoneni = System.Convert.ToUInt16(CtiHodnotuKonstanty("PKC"));
			// The value packs two checkboxes: a is set for 1 or 3, b for 2 or more. For example, 3
			// checks both and 2 checks only b.
			cbPro1a.Checked = (prozvoneni == 1) || (prozvoneni == 3);
			cbPro1b.Checked = prozvoneni >= 2;
			prozvoneni = System.Convert.ToUInt16(CtiHodnotuKonstanty("PPC"));
			cbPro2a.Checked = (prozvoneni == 1) || (prozvoneni == 3);
			cbPro2b.Checked = prozvoneni >= 2;
			prozvoneni = System.Convert.ToUInt16(CtiHodnotuKonstanty("PDK"));
			cbPro3a.Checked = (prozvoneni == 1) || (prozvoneni == 3);
			cbPro3b.Checked = prozvoneni >= 2;
			cbPouzivatHK.Checked = pouzivatHK;
		}
//--------------------------------------------------------------------------------
		private void UlozHodnotuKonstanty(string oznaceni, string hodnota)
		{
			// Unknown designations are ignored without error, as are all writes while Inicializace
			// is set.
			if (!Inicializace)
			{
				int i = VratCisloKonstanty(oznaceni);
				if (i >= 0)
				{
					Konstanty[i].Hodnota = hodnota;
				}
			}
		}
//--------------------------------------------------------------------------------
		private string CtiHodnotuKonstanty(string oznaceni)
		{
			int i = VratCisloKonstanty(oznaceni);
			if (i >= 0)
			{
				return Konstanty[i].Hodnota;
			}
			// An unknown designation reads as an empty string, which the numeric conversions in
			// KonstantyNaForm would reject.
			return "";
		}
//--------------------------------------------------------------------------------
		private int VratCisloKonstanty(string oznaceni)
		{
			int i = -1;
			// Linear search that stops at the first match, since the loop condition ends once i is
			// set; it returns -1 if no entry matches.
			for (int j = 0; j < PocetKonstant && i == -1; j++)
			{
				if (Konstanty[j].Oznaceni == oznaceni)
				{
					i = j;
				}
			}
			return i;
		}
//--------------------------------------------------------------------------------
		private int VratCisloKonstanty(int cislo)
		{
			int i = -1;
			// The same search, matched on Cislo instead of the designation.
			for(int j = 0; j < PocetKonstant && i == -1; j++)
			{
				if (Konstanty[j].Cislo == cislo)
				{
					i = j;
				}
			}
			return i;
		}
//--------------------------------------------------------------------------------
		private void NastavGSMc()
		{
			double verze = CisloVerze();
			// Rows are cleared first so that calling this again does not add to the previous rows.
			dgvGSMc.Rows.Clear();
			// A version of 0 (empty or unreadable firmware text) is treated like a new version,
			// showing all 150 phones. Older firmware shows 8.
			if (verze == 0 || verze >= 13001)
			{
				dgvGSMc.Rows.Add(150);
			}
			else
			{
				dgvGSMc.Rows.Add(8);
				JeViceTelefonu = false;
			}
			NaplnGSMc();
		}
//--------------------------------------------------------------------------------
		private double CisloVerze()
		{
			double verzeCis = 0d;
			string verzeStr = verzeFW.Text;
			// 'A' becomes '1' and '.' becomes '0' before parsing. For example, "13.01" becomes
			// 13001, giving 150 rows, and "12.05" becomes 12005, giving 8 rows.
			verzeStr = verzeStr.Replace('A', '1');
			verzeStr = verzeStr.Replace('.', '0');
			try
			{
				// Empty or unparsable text throws here and leaves the result at 0.
				verzeCis = System.Convert.ToDouble(verzeStr);
			}
			catch(Exception)
			{
			}
			return verzeCis;
		}
//--------------------------------------------------------------------------------
		private void NaplnGSMc()
		{
			konstGSMc1.Text = CtiHodnotuKonstanty(konstGSMc1.Tag.ToString());
			for(int i = 0; i < dgvGSMc.Rows.Count; i++)
			{
				// Row i shows the constant i places after GC001 and the description of phone i+1,
				// so eight rows cover GC001 to GC008.
				dgvGSMc.Rows[i].Cells[0].Value = Konstanty[VratCisloKonstanty("GC001") + i].Hodnota;
				dgvGSMc.Rows[i].Cells[1].Value = PopisyTelefonu[i + 1];
			}
		}
//--------------------------------------------------------------------------------
		private void cbNapajeni_CheckedChanged(object sender, EventArgs e)
		{
			// The enable lines run even during loading; only the stored value is then held back by
			// Inicializace.
			label33.Enabled = cbNapajeni.Checked;
			label34.Enabled = cbNapajeni.Checked;
			konst014.Enabled = cbNapajeni.Checked;
			konst015.Enabled = cbNapajeni.Checked;
			string nap = "B";
			if (cbNapajeni.Checked)
			{
				nap = "Z";
			}
			// Stores "Z" or "B", the same letters KonstantyNaForm tests on NAP.
			UlozHodnotuKonstanty(cbNapajeni.Tag.ToString(), nap);
		}
//--------------------------------------------------------------------------------
	}//class
}//namespace
