/*
 * Jednotka - a plain stand-in for the GSM controller unit, used for trying and
 * testing GST2 without the device. It is not part of GST2 and not a model of
 * the real firmware: it only answers the frames listed below, as the one list
 * that GST2 and this stand-in keep to.
 *
 * Command line:
 *   mono Jednotka.exe --port PATH [--fw A3.01] [--bezdrat] [--nenakonfigurovana]
 *        [--vstup1 V] [--vstup2 V] [--vystup1 0|1] [--vystup2 0|1]
 *        [--hk SERIAL:NAME:TEMP:FLAGS]...
 * PATH is one end of a socat pty pair, e.g. made with
 *   socat pty,raw,echo=0,link=/tmp/x/gst2 pty,raw,echo=0,link=/tmp/x/jednotka
 * Every frame received and sent is printed to stdout as one hex line
 * ("RX ..." / "TX ..."; skipped bytes that start no frame as "RX? ...").
 *
 * Framing: every frame from the program starts with 0xFF. A second byte that
 * is one of 80, 81, 82, 84, 85, 89, C3, C4, C5 makes a 4-byte command; any
 * other second byte L makes a write of L+1 bytes in all. (All values hex.)
 *
 * Frames answered (request -> reply):
 *   Firmware            FF 80 00 00        -> FF 07 00 00 v1 v2 v3 v4
 *                         (v1..v4 = the 4 hex digits of --fw, one byte each;
 *                          v1 + 0x80 for the wireless variant, --bezdrat)
 *   Configured?         FF 81 00 00        -> FF 04 00 00 'A'  (or 'N')
 *   Read a constant     FF 82 IDhi IDlo    -> FF n+3 IDhi IDlo <n bytes>
 *                         (stored value if written, else the default of the
 *                          constant's size; unknown ID: no reply)
 *   Read a detector     FF 84 nHi nLo      -> FF 0D 01 1D mode cntHi cntLo
 *                                             posHi posLo sn2 sn1 sn0 temp flags
 *                         (n from 1; mode = last mode written to ID 285,
 *                          default 4B; cnt = number of detectors; pos = n when
 *                          1 <= n <= cnt, else pos and record bytes are 0;
 *                          serial big-endian; temp = whole degrees, bit 7 set
 *                          when negative; flags = tenths in the low nibble OR
 *                          the detector's flag bits 4-7)
 *   Read a names page   FF 85 IDhi IDlo    -> FF 83 IDhi IDlo <16 x 8 bytes>
 *                         (ID 290-293, page p = ID-290; names of detectors
 *                          p*16+i padded with spaces, spaces past the count;
 *                          other IDs: no reply)
 *   State               FF 89 01 1B        -> FF 09 01 1B t1a t1b t2a t2b out1 out2
 *                         (temperature = |t| whole (+80 when t < 0), tenths;
 *                          status codes 250/240/230/220 sent as v v;
 *                          other IDs: no reply)
 *   Delete a detector   FF C3 nHi nLo      -> FF 05 nHi nLo cntHi cntLo
 *                         (detector n from 1 removed, the rest move up;
 *                          cnt = new count)
 *   Learning state      FF C4 00 00        -> FF 02 41 (learning on) / FF 02 00 (off)
 *   Stop learning       FF C5 00 00        -> FF 03 00 00 (learning off)
 *   Write detector mode FF 04 01 1D mode   -> 06 01 1D
 *                         (mode stored; bit 7 switches learning on, its
 *                          absence off; when learning turns on, one new
 *                          detector is paired at once: serial = highest + 1
 *                          or 100001, name "NOVY", 20.0 C, no flags)
 *   Write a names page  FF 83 IDhi IDlo <128 bytes> -> 06 IDhi IDlo
 *                         (ID 290-293; names of existing detectors p*16+i
 *                          set from 8 bytes each, trailing spaces trimmed)
 *   Write a constant    FF n+3 IDhi IDlo <n bytes>  -> 06 IDhi IDlo
 *                         (stored by ID; any other write frame; an ID not in
 *                          the table below is acknowledged but not stored)
 *
 * Constant sizes and defaults (the program's table):
 *   4 bytes INT (PIN)   256                                   default 0 0 0 0
 *   1 byte INT          257-259, 274, 278, 279, 286, 287, 294, 543, 548   default 1
 *   1 byte CHAR1        282, 284                              default ' '
 *   3 bytes time h m s  260-263, 277, 544, 545                default 0 0 1
 *   2 bytes decimal     264, 265, 542                         default 20 0
 *                       275, 276                              default 3 0
 *                       280, 281                              default 10 0
 *   15 bytes phone      1-8, 31-38, 61-68, 266-273, 288, 289, 400-541
 *                         (digits as byte values 0-9, space 0x20)  default 15 x 0x20
 *   15 bytes text       300-324 (ASCII)                       default 15 x 0x20
 */

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Jednotka
{
    /// <summary>
    /// One paired detector as the stand-in keeps it.
    /// </summary>
    class Hlasic
    {
        public int VyrobniCislo;
        public string Nazev = "";
        public decimal Teplota;
        public byte Priznaky;
    }

    /// <summary>
    /// Kinds of constants in the program's table; they decide size and default.
    /// </summary>
    enum DruhKonstanty
    {
        Pin,
        Cislo1,
        Znak1,
        Cas,
        Desetinne,
        Telefon,
        Text
    }

    /// <summary>
    /// The constant table: size and default value by ID, plus the values written so far.
    /// </summary>
    class Konstanty
    {
        private readonly Dictionary<int, byte[]> ulozene = new Dictionary<int, byte[]>();

        public static bool Druh(int id, out DruhKonstanty druh)
        {
            druh = DruhKonstanty.Text;
            if (id == 256)
            {
                druh = DruhKonstanty.Pin;
            }
            else if ((id >= 257 && id <= 259) || id == 274 || id == 278 || id == 279 || id == 286
                || id == 287 || id == 294 || id == 543 || id == 548)
            {
                druh = DruhKonstanty.Cislo1;
            }
            else if (id == 282 || id == 284)
            {
                druh = DruhKonstanty.Znak1;
            }
            else if ((id >= 260 && id <= 263) || id == 277 || id == 544 || id == 545)
            {
                druh = DruhKonstanty.Cas;
            }
            else if (id == 264 || id == 265 || id == 275 || id == 276 || id == 280 || id == 281 || id == 542)
            {
                druh = DruhKonstanty.Desetinne;
            }
            else if ((id >= 266 && id <= 273) || id == 288 || id == 289 || (id >= 1 && id <= 8)
                || (id >= 31 && id <= 38) || (id >= 61 && id <= 68) || (id >= 400 && id <= 541))
            {
                druh = DruhKonstanty.Telefon;
            }
            else if (id >= 300 && id <= 324)
            {
                druh = DruhKonstanty.Text;
            }
            else
            {
                return false;
            }
            return true;
        }

        public static byte[] Vychozi(int id)
        {
            DruhKonstanty druh;
            if (!Druh(id, out druh))
            {
                return null;
            }
            switch (druh)
            {
                case DruhKonstanty.Pin:
                    return new byte[] { 0, 0, 0, 0 };
                case DruhKonstanty.Cislo1:
                    return new byte[] { 1 };
                case DruhKonstanty.Znak1:
                    return new byte[] { 0x20 };
                case DruhKonstanty.Cas:
                    return new byte[] { 0, 0, 1 };
                case DruhKonstanty.Desetinne:
                    if (id == 275 || id == 276)
                    {
                        return new byte[] { 3, 0 };
                    }
                    if (id == 280 || id == 281)
                    {
                        return new byte[] { 10, 0 };
                    }
                    return new byte[] { 20, 0 };
                default:
                    byte[] mezery = new byte[15];
                    for (int i = 0; i < mezery.Length; i++)
                    {
                        mezery[i] = 0x20;
                    }
                    return mezery;
            }
        }

        /// <summary>
        /// Returns the stored value, else the default; null for an ID not in the table.
        /// </summary>
        public byte[] Cti(int id)
        {
            if (Vychozi(id) == null)
            {
                return null;
            }
            byte[] hodnota;
            if (ulozene.TryGetValue(id, out hodnota))
            {
                return hodnota;
            }
            return Vychozi(id);
        }

        public void Zapis(int id, byte[] hodnota)
        {
            ulozene[id] = hodnota;
        }
    }

    class Program
    {
        const int IdRezim = 285;
        const int IdStav = 283;
        const int IdPrvniStrana = 290;
        const int IdPosledniStrana = 293;

        // Second bytes that make a 4-byte command.
        static readonly byte[] Prikazy = { 0x80, 0x81, 0x82, 0x84, 0x85, 0x89, 0xC3, 0xC4, 0xC5 };

        static byte[] verze = { 0x0A, 0x03, 0x00, 0x01 };
        static bool nakonfigurovana = true;
        static byte[] vstup1;
        static byte[] vstup2;
        static byte vystup1 = 1;
        static byte vystup2 = 0;
        static byte rezim = 0x4B;
        static bool uceni = false;
        static readonly List<Hlasic> hlasice = new List<Hlasic>();
        static readonly Konstanty konstanty = new Konstanty();

        // Two streams on the same path: Mono's FileStream on a non-seekable file shares one
        // buffer between reading and writing, so a write after a read would send the read
        // bytes back out. A stream for each direction keeps them apart.
        static FileStream portCteni;
        static FileStream portZapis;
        static readonly List<byte> buffer = new List<byte>();

        static int Main(string[] args)
        {
            string cesta = null;
            bool bezdrat = false;
            try
            {
                vstup1 = KodujVstup("21.5");
                vstup2 = KodujVstup("-5.2");
                for (int i = 0; i < args.Length; i++)
                {
                    string a = args[i];
                    switch (a)
                    {
                        case "--port":
                            cesta = Dalsi(args, ref i);
                            break;
                        case "--fw":
                            verze = CtiVerzi(Dalsi(args, ref i));
                            break;
                        case "--bezdrat":
                            bezdrat = true;
                            break;
                        case "--nenakonfigurovana":
                            nakonfigurovana = false;
                            break;
                        case "--vstup1":
                            vstup1 = KodujVstup(Dalsi(args, ref i));
                            break;
                        case "--vstup2":
                            vstup2 = KodujVstup(Dalsi(args, ref i));
                            break;
                        case "--vystup1":
                            vystup1 = CtiVystup(Dalsi(args, ref i));
                            break;
                        case "--vystup2":
                            vystup2 = CtiVystup(Dalsi(args, ref i));
                            break;
                        case "--hk":
                            hlasice.Add(CtiHlasic(Dalsi(args, ref i)));
                            break;
                        default:
                            throw new ArgumentException("unknown argument: " + a);
                    }
                }
                if (cesta == null)
                {
                    throw new ArgumentException("--port PATH is required");
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Jednotka: " + e.Message);
                Console.Error.WriteLine("usage: mono Jednotka.exe --port PATH [--fw A3.01] [--bezdrat] [--nenakonfigurovana]"
                    + " [--vstup1 V] [--vstup2 V] [--vystup1 0|1] [--vystup2 0|1] [--hk SERIAL:NAME:TEMP:FLAGS]...");
                return 2;
            }
            if (bezdrat)
            {
                verze[0] = (byte)(verze[0] + 128);
            }

            try
            {
                portCteni = new FileStream(cesta, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4096, false);
                portZapis = new FileStream(cesta, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 4096, false);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Jednotka: cannot open " + cesta + ": " + e.Message);
                return 1;
            }
            Console.Error.WriteLine("Jednotka: listening on " + cesta + ", " + hlasice.Count + " detector(s)");

            byte[] kus = new byte[4096];
            try
            {
                while (true)
                {
                    int n = portCteni.Read(kus, 0, kus.Length);
                    if (n <= 0)
                    {
                        break;
                    }
                    for (int i = 0; i < n; i++)
                    {
                        buffer.Add(kus[i]);
                    }
                    ZpracujBuffer();
                }
            }
            catch (IOException e)
            {
                Console.Error.WriteLine("Jednotka: port closed (" + e.Message + ")");
            }
            catch (ObjectDisposedException)
            {
            }
            try
            {
                portCteni.Dispose();
                portZapis.Dispose();
            }
            catch (Exception)
            {
            }
            Console.Error.WriteLine("Jednotka: end");
            return 0;
        }

        static string Dalsi(string[] args, ref int i)
        {
            if (i + 1 >= args.Length)
            {
                throw new ArgumentException(args[i] + " needs a value");
            }
            i++;
            return args[i];
        }

        // ---------- command line values ----------

        static byte[] CtiVerzi(string text)
        {
            if (text.Length != 5 || text[2] != '.')
            {
                throw new ArgumentException("--fw must look like A3.01");
            }
            string cislice = text.Substring(0, 2) + text.Substring(3, 2);
            byte[] v = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                v[i] = (byte)HexCislice(cislice[i]);
            }
            return v;
        }

        static int HexCislice(char c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            if (c >= 'A' && c <= 'F')
            {
                return c - 'A' + 10;
            }
            if (c >= 'a' && c <= 'f')
            {
                return c - 'a' + 10;
            }
            throw new ArgumentException("not a hex digit: " + c);
        }

        static decimal CtiDesetinne(string text)
        {
            decimal d;
            if (!decimal.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                throw new ArgumentException("not a number: " + text);
            }
            return d;
        }

        /// <summary>
        /// An input value: a status code 250/240/230/220 as v,v, or a temperature.
        /// </summary>
        static byte[] KodujVstup(string text)
        {
            decimal d = CtiDesetinne(text);
            if (d == 250 || d == 240 || d == 230 || d == 220)
            {
                return new byte[] { (byte)d, (byte)d };
            }
            byte cele, desetiny;
            KodujTeplotu(d, out cele, out desetiny);
            return new byte[] { cele, desetiny };
        }

        /// <summary>
        /// Whole degrees of |t| truncated (+128 when t &lt; 0) and tenths 0-9.
        /// </summary>
        static void KodujTeplotu(decimal t, out byte cele, out byte desetiny)
        {
            decimal abs = Math.Abs(t);
            int vDesetinach = (int)decimal.Truncate(abs * 10);
            int stupne = Math.Min(vDesetinach / 10, 127);
            cele = (byte)(stupne + (t < 0 ? 128 : 0));
            desetiny = (byte)(vDesetinach % 10);
        }

        static byte CtiVystup(string text)
        {
            if (text == "0")
            {
                return 0;
            }
            if (text == "1")
            {
                return 1;
            }
            throw new ArgumentException("output state must be 0 or 1: " + text);
        }

        static Hlasic CtiHlasic(string text)
        {
            string[] casti = text.Split(':');
            if (casti.Length < 4)
            {
                throw new ArgumentException("--hk needs SERIAL:NAME:TEMP:FLAGS: " + text);
            }
            Hlasic h = new Hlasic();
            int vc;
            if (!int.TryParse(casti[0], NumberStyles.None, CultureInfo.InvariantCulture, out vc) || vc > 0xFFFFFF)
            {
                throw new ArgumentException("bad serial number (0-16777215): " + casti[0]);
            }
            h.VyrobniCislo = vc;
            // The name is everything between the first and the last two fields.
            h.Nazev = string.Join(":", casti, 1, casti.Length - 3);
            if (h.Nazev.Length > 8)
            {
                throw new ArgumentException("name longer than 8 characters: " + h.Nazev);
            }
            foreach (char c in h.Nazev)
            {
                if (c < 0x20 || c > 0x7E)
                {
                    throw new ArgumentException("name must be printable ASCII: " + h.Nazev);
                }
            }
            h.Teplota = CtiDesetinne(casti[casti.Length - 2]);
            byte priznaky;
            if (!byte.TryParse(casti[casti.Length - 1], NumberStyles.None, CultureInfo.InvariantCulture, out priznaky))
            {
                throw new ArgumentException("bad flags byte (0-255): " + casti[casti.Length - 1]);
            }
            h.Priznaky = priznaky;
            return h;
        }

        // ---------- framing ----------

        static void ZpracujBuffer()
        {
            while (buffer.Count > 0)
            {
                if (buffer[0] != 0xFF)
                {
                    // Bytes that start no frame are skipped up to the next 0xFF.
                    int konec = buffer.IndexOf(0xFF);
                    if (konec < 0)
                    {
                        konec = buffer.Count;
                    }
                    Vypis("RX?", buffer.GetRange(0, konec).ToArray());
                    buffer.RemoveRange(0, konec);
                    continue;
                }
                if (buffer.Count < 2)
                {
                    return;
                }
                byte druhy = buffer[1];
                int delka;
                if (Array.IndexOf(Prikazy, druhy) >= 0)
                {
                    delka = 4;
                }
                else if (druhy >= 3)
                {
                    delka = druhy + 1;
                }
                else
                {
                    // L < 3 cannot hold an ID: not a frame.
                    Vypis("RX?", buffer.GetRange(0, 2).ToArray());
                    buffer.RemoveRange(0, 2);
                    continue;
                }
                if (buffer.Count < delka)
                {
                    return;
                }
                byte[] ramec = buffer.GetRange(0, delka).ToArray();
                buffer.RemoveRange(0, delka);
                Vypis("RX", ramec);
                ZpracujRamec(ramec);
            }
        }

        static void Vypis(string smer, byte[] data)
        {
            Console.Out.WriteLine(smer + " " + BitConverter.ToString(data).Replace('-', ' '));
            Console.Out.Flush();
        }

        static void Odesli(byte[] data)
        {
            portZapis.Write(data, 0, data.Length);
            portZapis.Flush();
            Vypis("TX", data);
        }

        static byte[] Spoj(params object[] casti)
        {
            List<byte> vysledek = new List<byte>();
            foreach (object o in casti)
            {
                if (o is byte[])
                {
                    vysledek.AddRange((byte[])o);
                }
                else
                {
                    vysledek.Add(Convert.ToByte(o));
                }
            }
            return vysledek.ToArray();
        }

        static byte Hi(int x)
        {
            return (byte)((x >> 8) & 0xFF);
        }

        static byte Lo(int x)
        {
            return (byte)(x & 0xFF);
        }

        // ---------- frames ----------

        static void ZpracujRamec(byte[] r)
        {
            int parametr = (r[2] << 8) | r[3];
            switch (r[1])
            {
                case 0x80:
                    Odesli(Spoj(0xFF, 0x07, 0x00, 0x00, verze));
                    return;
                case 0x81:
                    Odesli(Spoj(0xFF, 0x04, 0x00, 0x00, (byte)(nakonfigurovana ? 'A' : 'N')));
                    return;
                case 0x82:
                    {
                        byte[] hodnota = konstanty.Cti(parametr);
                        if (hodnota == null)
                        {
                            Console.Error.WriteLine("Jednotka: read of unknown constant " + parametr + ", no reply");
                            return;
                        }
                        Odesli(Spoj(0xFF, (byte)(hodnota.Length + 3), r[2], r[3], hodnota));
                        return;
                    }
                case 0x84:
                    Odesli(ZaznamHlasice(parametr));
                    return;
                case 0x85:
                    if (parametr < IdPrvniStrana || parametr > IdPosledniStrana)
                    {
                        Console.Error.WriteLine("Jednotka: names page " + parametr + " does not exist, no reply");
                        return;
                    }
                    Odesli(Spoj(0xFF, 0x83, r[2], r[3], StranaNazvu(parametr - IdPrvniStrana)));
                    return;
                case 0x89:
                    if (parametr != IdStav)
                    {
                        Console.Error.WriteLine("Jednotka: state request with ID " + parametr + ", no reply");
                        return;
                    }
                    Odesli(Spoj(0xFF, 0x09, r[2], r[3], vstup1, vstup2, vystup1, vystup2));
                    return;
                case 0xC3:
                    if (parametr >= 1 && parametr <= hlasice.Count)
                    {
                        hlasice.RemoveAt(parametr - 1);
                    }
                    Odesli(Spoj(0xFF, 0x05, r[2], r[3], Hi(hlasice.Count), Lo(hlasice.Count)));
                    return;
                case 0xC4:
                    Odesli(Spoj(0xFF, 0x02, (byte)(uceni ? 0x41 : 0x00)));
                    return;
                case 0xC5:
                    uceni = false;
                    Odesli(Spoj(0xFF, 0x03, 0x00, 0x00));
                    return;
            }

            // Anything else is a write: FF, L, IDhi, IDlo, L-3 bytes of payload.
            byte[] data = new byte[r.Length - 4];
            Array.Copy(r, 4, data, 0, data.Length);
            if (parametr == IdRezim && data.Length == 1)
            {
                NastavRezim(data[0]);
            }
            else if (parametr >= IdPrvniStrana && parametr <= IdPosledniStrana && data.Length == 128)
            {
                ZapisStranuNazvu(parametr - IdPrvniStrana, data);
            }
            else if (Konstanty.Vychozi(parametr) != null)
            {
                int ocekavano = Konstanty.Vychozi(parametr).Length;
                if (data.Length != ocekavano)
                {
                    Console.Error.WriteLine("Jednotka: constant " + parametr + " written with " + data.Length
                        + " bytes, its size is " + ocekavano + " (stored as sent)");
                }
                konstanty.Zapis(parametr, data);
            }
            else
            {
                Console.Error.WriteLine("Jednotka: write of unknown constant " + parametr + " acknowledged, not stored");
            }
            Odesli(new byte[] { 0x06, r[2], r[3] });
        }

        static byte[] ZaznamHlasice(int n)
        {
            int pocet = hlasice.Count;
            byte[] z = new byte[14];
            z[0] = 0xFF;
            z[1] = 0x0D;
            z[2] = Hi(IdRezim);
            z[3] = Lo(IdRezim);
            z[4] = rezim;
            z[5] = Hi(pocet);
            z[6] = Lo(pocet);
            if (n >= 1 && n <= pocet)
            {
                Hlasic h = hlasice[n - 1];
                byte cele, desetiny;
                KodujTeplotu(h.Teplota, out cele, out desetiny);
                z[7] = Hi(n);
                z[8] = Lo(n);
                z[9] = (byte)((h.VyrobniCislo >> 16) & 0xFF);
                z[10] = (byte)((h.VyrobniCislo >> 8) & 0xFF);
                z[11] = (byte)(h.VyrobniCislo & 0xFF);
                z[12] = cele;
                z[13] = (byte)((desetiny & 0x0F) | (h.Priznaky & 0xF0));
            }
            return z;
        }

        static byte[] StranaNazvu(int strana)
        {
            byte[] data = new byte[128];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = 0x20;
            }
            for (int i = 0; i < 16; i++)
            {
                int index = strana * 16 + i;
                if (index >= hlasice.Count)
                {
                    break;
                }
                byte[] nazev = Encoding.ASCII.GetBytes(hlasice[index].Nazev);
                Array.Copy(nazev, 0, data, i * 8, Math.Min(nazev.Length, 8));
            }
            return data;
        }

        static void ZapisStranuNazvu(int strana, byte[] data)
        {
            for (int i = 0; i < 16; i++)
            {
                int index = strana * 16 + i;
                if (index >= hlasice.Count)
                {
                    break;
                }
                hlasice[index].Nazev = Encoding.ASCII.GetString(data, i * 8, 8).TrimEnd(' ');
            }
        }

        static void NastavRezim(byte novy)
        {
            rezim = novy;
            bool zapnout = (novy & 0x80) != 0;
            if (zapnout && !uceni)
            {
                uceni = true;
                Uceni();
            }
            uceni = zapnout;
        }

        /// <summary>
        /// Learning turned on: one new detector is paired at once.
        /// </summary>
        static void Uceni()
        {
            int nejvyssi = -1;
            foreach (Hlasic h in hlasice)
            {
                nejvyssi = Math.Max(nejvyssi, h.VyrobniCislo);
            }
            Hlasic novy = new Hlasic();
            novy.VyrobniCislo = nejvyssi < 0 ? 100001 : Math.Min(nejvyssi + 1, 0xFFFFFF);
            novy.Nazev = "NOVY";
            novy.Teplota = 20.0m;
            novy.Priznaky = 0;
            hlasice.Add(novy);
            Console.Error.WriteLine("Jednotka: learning on, paired detector " + novy.VyrobniCislo);
        }
    }
}
