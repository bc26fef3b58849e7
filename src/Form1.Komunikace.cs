/*
 * Runs the serial exchange with the unit one frame at a time: ZpracujPrijataData sorts each
 * received frame by its leading bytes, PosliZadost sends the next pending read request and
 * PosliData the next pending write. Every frame goes out through PosliNaPort, which disables the
 * buttons and restarts timer1 as the reply timeout; the reply branches stop timer1 and call
 * PosliZadost or PosliData again, so a read or write advances reply by reply. Shared flags such as
 * PoslatZadostFW, NacistNazvyHK, Konstanty[].Nactena and .Zmena, and HK[].Poslano and .ZmenaNazvu
 * record what is still to be asked or sent; NacistVse and OdeslatVse set them and NeposilejNic
 * clears the read flags. The port search tries ports in turn, and timer1 moves it to the next port
 * when no firmware reply comes.
 */
using System;
using System.Windows.Forms;

namespace GST2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Metoda provádí zpracování dat přijatých z USB portu. Zpracování se odvíjí v závislosti na právě prováděné akci.
        /// Při provádění operace se mění text v tslKomunikace ve stavové řádce - data jsou zobrazena v textu Konstanty[#].Oznaceni.
        /// </summary>
        private void ZpracujPrijataData(byte[] text, bool dioda)
        {
            // Counts every received frame; NacistVse and OdeslatVse reset it to 0 together with
            // PocetPosilanychKonstant. The branches below split frames this way: during a search
            // or connection check only a firmware reply counts; a frame starting with 255 is a
            // reply to a request, chosen by text[1] and the ID in text[2..3]; a frame whose bytes
            // 1–2 give 285 acknowledges the detector mode frame; anything else acknowledges a
            // written constant or name page, with its ID in text[1..2].
            PoradiPosilaneKonstanty++;

            // The caller decides whether this frame flashes the LED; the status text is set either
            // way and replaced by the branch that handles the frame.
            if (dioda) { NastavDiodu(2); }                      //Mrkne dioda

            tslKomunikace.Text = LocRM.GetString("msg014");

            // Stays -1 unless a constant lookup succeeds; the constant branches act only when it
            // is 0 or more.
            Int32 Pozice = -1;

            // While searching or checking the connection, a frame other than [255, 7, …] is
            // ignored apart from the counter, LED and status text, so timer1 keeps running and its
            // tick decides what follows.
            if (HledaniPortu == true || ZjistujeZdaJePripojen == true)          //Hledání portu, CPU odpovídá
            {
                // Firmware reply: text[4..7] are the four version digits, and bit 7 of text[4]
                // marks the wireless version.
                if (text[0] == 255 && text[1] == 7)
                {
                    if (text[4] > 128)
                    {
                        // The test is strictly greater than 128, so for example 129 (0x81) becomes
                        // 1 with the wireless flag, while a byte of exactly 128 is left unchanged
                        // and counts as not wireless.
                        text[4] = System.Convert.ToByte(text[4] - 128);
                        BezdratovaVerze = true;
                    }
                    else
                    {
                        BezdratovaVerze = false;
                    }
                    NastavBezdratovouVerzi();
                    // X1 writes each byte as at least one hex digit, so bytes 1, 2, 0, 5 give
                    // "12.05"; a byte above 15 gives two digits. A frame too short for text[7]
                    // throws IndexOutOfRangeException and shows "?".
                    try { verzeFW.Text = text[4].ToString("X1") + text[5].ToString("X1") + '.' + text[6].ToString("X1") + text[7].ToString("X1"); }
                    catch (Exception) { verzeFW.Text = "?"; }

                    NastavGSMc();
                    tslKomunikace.Text = LocRM.GetString("msg015");

                    // An all-zero version is not taken as found: timer1 keeps running, so during a
                    // search its tick moves on to the next port.
                    if (text[4] != 0 || text[5] != 0 || text[6] != 0 || text[7] != 0)   //verze může být v hodnotách 0000 až 9999
                    {
                        // Clearing HledaniPortu stops the loop in HledejDalsiPort; clearing
                        // PoslatZadostFW keeps a later frame with length byte 7 from being decoded
                        // as firmware.
                        HledaniPortu = false;
                        NaselPort = true;
                        PoslatZadostFW = false;
                        timer1.Enabled = false;

                        // A check started by timer4 ends here, and timer4 is stopped so the
                        // request is not repeated.
                        if (ZjistujeZdaJePripojen)
                        {
                            ZjistujeZdaJePripojen = false;
                            tslKomunikace.Text = this.Prejmenuj2(LocRM.GetString("msg063"));
                            timer4.Enabled = false;
                        }
                        // No PosliZadost here, so finding the port does not start a read.
                        VypniTlacitka(false);
                    }
                }
            }

            else if (text[0] == 255)
            {
                // Clears NacistUceni, the flag that makes PosliZadost and PosliData send 0xC4, and
                // stores the learning state from text[2]. No next request is sent, so this reply
                // ends a read; learning is the last step PosliZadost asks for.
                if(text[1] == 0x02)
                {
                    NacistUceni = false;
                    uceniHK = (text[2] == 0x41); //0x41=ON
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg055");
                    NastavUceni();
                }
                else if (text[1] == 0x03 && Poslano != "RESET")       //Informace o tom, konstanta, která má spustit restart, se právě ukládá
                {
                    VypniUceni = false;
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg056");
                    NastavUceni();
                }
                else if (text[1] == 0x04 && text[2] == 0x00 && text[3] == 0x00)     //Informace o stavu works
                {                                                                   //Přišla zpráva indikující, jestli je zařízeni nakonfigurované, tedy jestli má nejen ZónuGC001 ale i works
                    // Clearing the flag stops PosliZadost asking 0x81 again.
                    PoslatDotazNakonfigurovana = false;

                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg064");

                    if (text[4] == 78) //N - nenakonfigurovana
                    { 
                        // NeposilejNic empties every pending read before the message, so the
                        // PosliZadost below finds nothing and just re-enables the buttons with
                        // msg004.
                        NeposilejNic();
                        MessageBox.Show(LocRM.GetString("msg065")); 
                    }              

                    PosliZadost();
                }
                else if (text[1] == 0x05 && CisloMazanehoHK > -1) //Pokud je odeslána teplota jednoho smazaného HK tak máme
                {                                                 //brát v úvahu PoždadavekSmazat - v případě více prvků
                    Int32 CisloSmazanehoHK = -1;                              //Načteme číslo právě smazaného HK              

                    // text[2..3] is the 1-based number of the deleted detector, matching the
                    // CisloMazanehoHK + 1 that PosliData sends. A frame too short for these bytes
                    // throws IndexOutOfRangeException, which the catch turns into -1, so no entry
                    // is moved.
                    try { CisloSmazanehoHK = text[2] * 256 + text[3]; }
                    catch (Exception) { CisloSmazanehoHK = -1; }
                    
                    PocetHK = 0;

                    try { PocetHK = text[4] * 256 + text[5]; }
                    catch (Exception) { PocetHK = 0; }

                    if(CisloSmazanehoHK>-1)                //Pořadové číslo controlleru
                    {
                        // Shifts the table down over the deleted entry. Example: detector 3
                        // deleted and new count 5 gives i = 2..4, copying HK[3] into HK[2] up to
                        // HK[5] into HK[4]. Poradi and ZmenaNazvu are not copied and stay with
                        // their slots.
                        for(Int32 i=CisloSmazanehoHK-1; i<PocetHK; i++)
                        {
                            HK[i].Nazev = HK[i+1].Nazev;
                            HK[i].Poslano = HK[i + 1].Poslano;
                            HK[i].VyrobniCislo = HK[i + 1].VyrobniCislo;
                            HK[i].Teplota = HK[i + 1].Teplota;
                            HK[i].MaOdeslatSMS = HK[i + 1].MaOdeslatSMS;
                            HK[i].ChybaTeploty = HK[i + 1].ChybaTeploty;
                            HK[i].Alarm = HK[i + 1].Alarm;
                            HK[i].ChybaBaterie = HK[i + 1].ChybaBaterie;
                        }
                        ZobrazitHK();
                    }

                    // Reset so later 0x05 frames are ignored and PosliData's delete branch does
                    // not send 0xC3 again. No further request follows.
                    CisloMazanehoHK = -1;
                    tslKomunikace.Text = LocRM.GetString("msg049");
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                }
                else if (text[2] * 256 + text[3] >= 290 && text[2] * 256 + text[3] <= 293)            //Pokud přišel název některého HK tak ten ukládáme a znovu ho zobrazíme na plochu
                {
                    // A name page: ID 290–293 minus 290 is the page, 16 names of 8 bytes start at
                    // text[4], and Strana is the first detector index. Example: ID 291 gives page
                    // 1, Strana 16, and the name of detector 16 + i in text[4 + i*8 .. 11 + i*8].
                    // This test comes after the 0x02–0x05 branches, so those command bytes win.
                    Int32 Strana = (text[2] * 256 + text[3]) % 290 * 16;

                    // NacistNazvyHK is the next page PosliZadost asks for, counting down. Example:
                    // 40 detectors set it to 2; replies for 292, 291 and 290 take it to 1, 0 and
                    // -1, and -1 ends the name requests.
                    if ((text[2] * 256 + text[3]) % 290 <= NacistNazvyHK) { NacistNazvyHK--; }
                    
                    for (Int32 i = 0; i < 16; i++)
                    {
                        // Slots past PocetHK on the last page are ignored; with 40 detectors page
                        // 2 fills indexes 32–39 from i = 0..7.
                        if (Strana + i < PocetHK)
                        {
                            // The name now matches the unit, so PosliData's name branch will not
                            // send this page back.
                            HK[Strana + i].ZmenaNazvu = false;
                            String Nazev = "";
                            for (Int32 j = 0; j < 8; j++)
                            {
                                // Each byte becomes the char with that code; trailing padding
                                // stays in the name.
                                Nazev = Nazev + System.Convert.ToChar(text[4 + i * 8 + j]);
                            }
                            HK[Strana + i].Nazev = Nazev;
                        }
                    }
                    ZobrazitHK();
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg057");
                    PosliZadost();
                }
                else if (text[2] * 256 + text[3] == 285)                                    //Pokud přišel celkový počet HK tak ukládáme informaci o tom jaký je počet HK
                {
                    // Reply to a 0x84 detector request: text[5..6] is the detector count,
                    // text[7..8] the 1-based position of the record, text[9..11] the serial
                    // number, text[12..13] the temperature and flags.
                    try { PocetHK = text[5] * 256 + text[6]; }
                    catch (Exception) { PocetHK = 0; }

                    // The last page of 16 names: for example, 1–16 detectors give 0, 17–32 give 1,
                    // and a count of 0 gives -1. The pages are read from this one down to 0.
                    NacistNazvyHK = (PocetHK + 15) / 16 - 1;

                    // On the first record of a read, every entry up to the count is marked not
                    // received and flagged for names, so PosliZadost asks for each record in turn;
                    // Poradi is 0-based here and set 1-based when a record arrives.
                    if (NactiPrvniHK)
                    {
                        for (Int32 i = 0; i < PocetHK; i++)
                        {
                            HK[i].Poslano = false;
                            HK[i].ZmenaNazvu = true;
                            HK[i].Poradi = i;
                        }
                        NactiPrvniHK = false;
                    }

                    Int32 PoradovaPozice = -1;

                    try { PoradovaPozice = text[7] * 256 + text[8]; }
                    catch (Exception) { PoradovaPozice = -1; }

                    // A position of 0 carries no record; only the count and the page counter are
                    // taken.
                    if (PoradovaPozice > 0)
                    {
                        HK[PoradovaPozice - 1].Poslano = true;
                        HK[PoradovaPozice - 1].Poradi = PoradovaPozice;
                        // The serial number is three bytes, high byte first: 0x01, 0x02, 0x03 give
                        // 66051.
                        HK[PoradovaPozice - 1].VyrobniCislo = text[9] * 256 * 256 + text[10] * 256 + text[11];
                        // The low 7 bits give whole degrees, the tenths in the low nibble of
                        // text[13] are added, and the top bit negates the sum. For example, 0x15
                        // and 0x03 give 21.3, 0x83 and 0x07 give -3.7.
                        HK[PoradovaPozice - 1].Teplota = text[12] & 127;
                        HK[PoradovaPozice - 1].Teplota = HK[PoradovaPozice - 1].Teplota + (text[13] & 15) / 10f;
                        if (text[12] >= 128) { HK[PoradovaPozice - 1].Teplota = HK[PoradovaPozice - 1].Teplota * -1; }
                        // Bits 4 to 7 of text[13] are four flags, kept apart from the tenths in
                        // the low nibble.
                        HK[PoradovaPozice - 1].MaOdeslatSMS = ((text[13] & 16) != 0);
                        HK[PoradovaPozice - 1].ChybaTeploty = ((text[13] & 32) != 0);
                        HK[PoradovaPozice - 1].Alarm = ((text[13] & 64) != 0);
                        HK[PoradovaPozice - 1].ChybaBaterie = ((text[13] & 128) != 0);
                        // The table is redrawn once, when the record of the last detector arrives.
                        if (PoradovaPozice == PocetHK) { ZobrazitHK(); }
                    }
                    tslKomunikace.Text = LocRM.GetString("msg048");
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    PosliZadost();
                }
                else if (text[1] == 7 && PoslatZadostFW)     //Verze firmware (a 4-byte constant such as the PIN has the same length byte)
                {
                    // Same decoding as in the search branch, but accepted only while
                    // PoslatZadostFW is set; otherwise a reply with length byte 7 goes on to the
                    // constant branch. Unlike the search branch, it continues the read.
                    if (text[4] > 128)
                    {
                        text[4] = System.Convert.ToByte(text[4] - 128);
                        BezdratovaVerze = true;
                    }
                    else
                    {
                        BezdratovaVerze = false;
                    }
                    NastavBezdratovouVerzi();
                    try { verzeFW.Text = text[4].ToString("X1") + text[5].ToString("X1") + '.' + text[6].ToString("X1") + text[7].ToString("X1"); }
                    catch (Exception) { verzeFW.Text = "?"; }
                    NastavGSMc();
                    tslKomunikace.Text = LocRM.GetString("msg015");
                    PoslatZadostFW = false;
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    PosliZadost();
                }
                else if (text[1] == 3) //Příkaz odeslán a následně proveden
                {
                    // Reached for text[1] 3 only when Poslano is "RESET" and the ID is not 285 or
                    // 290–293, because the earlier 0x03 branch takes the other cases.
                    tslKomunikace.Text = LocRM.GetString("msg016");
                    timer1.Enabled = false;
                    VypniTlacitka(false);
                    PosliZadost();
                }
                else
                {
                    // The remaining 255 frames carry a constant value: text[1] is the length byte,
                    // text[2..3] the ID, the value starts at text[4].
                    Int32 PrijateID = -1;
                    try { PrijateID = text[2] * 256 + text[3]; }
                    catch (Exception) { }

                    if (PrijateID != -1)
                    {
                        try
                        {
                            // An exception from the lookup leaves Pozice at -1, which the value
                            // branch below treats as no constant.
                            Pozice = VratCisloKonstanty(PrijateID);
                        }
                        catch (Exception) { }

                        if (PrijateID == 283)                     //Přišla odpověď konstanty Teploty 1, tedy všech 4 teplot
                        {
                            // PrijateID 283 is the ID btNacistStav puts in its 0x89 query (0x01,
                            // 0x1B). For each input, the equal pairs 250, 240, 230 or 220 pick a
                            // fixed text instead of a reading.
                            if (text[4] == 250 && text[5] == 250) { lVstup1.Text = LocRM.GetString("msg017"); }
                            else if (text[4] == 240 && text[5] == 240) { lVstup1.Text = LocRM.GetString("msg018"); }
                            else if (text[4] == 230 && text[5] == 230) { lVstup1.Text = LocRM.GetString("msg019"); }
                            else if (text[4] == 220 && text[5] == 220) { lVstup1.Text = LocRM.GetString("msg020"); }
                            else
                            {
                                // Whole degrees plus tenths; a sum of 128 or more is negative.
                                // Example: 133 and 2 give 133.2, then -(133.2 - 128) rounded to
                                // -5.2; Math.Round removes the binary error left by the
                                // subtraction.
                                Double Teplota1 = text[4] + text[5] / 10.0;
                                if (Teplota1 >= 128) { Teplota1 = Math.Round((Teplota1 - 128) * -1, 1); }
                                lVstup1.Text = LocRM.GetString("msg021") + " " + Teplota1.ToString() + "°C";
                            }

                            if (text[6] == 250 && text[7] == 250) { lVstup2.Text = LocRM.GetString("msg017"); }
                            else if (text[6] == 240 && text[7] == 240) { lVstup2.Text = LocRM.GetString("msg018"); }
                            else if (text[6] == 230 && text[7] == 230) { lVstup2.Text = LocRM.GetString("msg019"); }
                            else if (text[6] == 220 && text[7] == 220) { lVstup2.Text = LocRM.GetString("msg020"); }
                            else
                            {
                                Double Teplota2 = text[6] + text[7] / 10.0;
                                if (Teplota2 >= 128) { Teplota2 = Math.Round((Teplota2 - 128) * -1, 1); }
                                lVstup2.Text = LocRM.GetString("msg021") + " " + Teplota2.ToString() + "°C";
                            }

                            // A byte of 1 selects msg022, any other value msg023.
                            if (text[8] == 1) { lVystup1.Text = LocRM.GetString("msg022"); }
                            else { lVystup1.Text = LocRM.GetString("msg023"); }

                            if (text[9] == 1) { lVystup2.Text = LocRM.GetString("msg022"); }
                            else { lVystup2.Text = LocRM.GetString("msg023"); }

                            VypniTlacitka(false);
                            // The periodic state query starts here, after the first state reply,
                            // and timer2_Tick skips it while timer1 is running.
                            timer2.Enabled = true;
                            timer1.Enabled = false;
                            PosliZadost();
                        }
                        else
                        {
                            if (Pozice >= 0)                                    //Pokud je dostupná konstanta
                            {
                                // The length byte counts the two ID bytes and itself besides the
                                // data, as PosliData writes Pos - 1: a CHAR8 constant has length
                                // 11 and gives 8 data bytes.
                                Int32 Velikost = text[1] - 3;
                                // The first four characters of Typ choose the encoding; Hodnota is
                                // emptied because the cases below append to it.
                                String Typ = Konstanty[Pozice].Typ.Substring(0, 4);
                                Konstanty[Pozice].Hodnota = "";
                                Int32 i = 0;
                                switch (Typ)
                                {
                                    // Each byte is appended as its decimal text, the inverse of
                                    // PosliData: digits 0, 4, 2 give "042", and a single byte 200
                                    // gives "200".
                                    case "INT ":
                                        while (i < Velikost)                  //Uložení čísla do celočíselné konstanty
                                        {
                                            Konstanty[Pozice].Hodnota += System.Convert.ToString(text[4 + i]);
                                            i++;
                                        }
                                        break;
                                    case "DES ":
                                        // A space (32) in either byte means no number, and Hodnota
                                        // stays empty.
                                        if (text[4] != 32 && text[5] != 32)             //32-Mezernik - pokud je na první nebo ve druhé pozici, není v této konstantě číslo
                                        {

                                            Int32 Cislo1 = text[4];
                                            // Bit 7 of the first byte is the sign and text[5] * 10
                                            // is appended after a comma: 133 and 3 give "-5,30".
                                            if (Cislo1 >= 128)                          //Pokud je záporné
                                            {
                                                Konstanty[Pozice].Hodnota += "-";
                                                Cislo1 -= 128;
                                            }
                                            Konstanty[Pozice].Hodnota += System.Convert.ToString(Cislo1);
                                            Konstanty[Pozice].Hodnota += ",";
                                            Konstanty[Pozice].Hodnota += System.Convert.ToString(text[5] * 10);
                                        }
                                        break;
                                    case "CAS ":                                    //Výpočet počtu sekund ze 3 bytů pro čas
                                        // Hours, minutes and seconds become seconds: 19, 5, 0 give
                                        // 68700, which PosliData splits back the same way.
                                        Konstanty[Pozice].Hodnota = System.Convert.ToString(text[4] * 60 * 60 + text[5] * 60 + text[6]);
                                        break;
                                    case "CHAR":                                    //Přenesení všech znaků do textu
                                        while (i < Velikost)
                                        {
                                            // Byte codes become chars with the padding kept; only
                                            // the GSM grid below trims the text.
                                            Konstanty[Pozice].Hodnota += System.Convert.ToChar(text[4 + i]);
                                            i++;
                                        }
                                        break;
                                    case "TEL ":
                                        while (i < Velikost)                     //Uložení čísla do celočíselné konstanty
                                        {
                                            byte NacitanaKonstanta = text[4 + i];
                                            // Bytes 0–9 become digits and any other byte a space,
                                            // so 4, 2, 32 give "42 "; PosliData sends digits as
                                            // their values and blanks as 32.
                                            if (NacitanaKonstanta < 10)
                                            {
                                                Konstanty[Pozice].Hodnota += System.Convert.ToString(NacitanaKonstanta);
                                            }
                                            else
                                            {
                                                Konstanty[Pozice].Hodnota += " ";
                                            }
                                            
                                            i++;
                                        }
                                        break;
                                    default:
                                        break;
                                }

                                // The 150 constants from GC001 onward map to rows of dgvGSMc by
                                // their offset: with GC001 at index 40, index 45 fills row 5.
                                // Other constants refresh the form through KonstantyNaForm.
                                Int32 PoziceGC001 = this.VratCisloKonstanty("GC001");
                                if (Pozice >= PoziceGC001 && Pozice <= PoziceGC001 + 149) //Pokud se zmenilo Nazev i GSM nezlobit - ukládat rovnou do okna
                                {
                                    dgvGSMc.Rows[Pozice - PoziceGC001].Cells[0].Value = Konstanty[Pozice].Hodnota.Trim();
                                }
                                else
                                {
                                    KonstantyNaForm();
                                }
                                
                                // Marking it read makes PosliZadost move to the next unread
                                // constant. An ID that maps to no constant marks nothing and goes
                                // straight on to PosliZadost.
                                Konstanty[Pozice].Nactena = true;
                                tslKomunikace.Text = LocRM.GetString("msg024") + " " + Konstanty[Pozice].Oznaceni;
                            }
                            timer1.Enabled = false;
                            PosliZadost();
                        }
                    }
                }
            }
            else if (text[1] * 256 + text[2] == 285)
            {
                // ID 285 in bytes 1–2 is the ID that PosliData gives the detector mode frame
                // (0x01, 0x1D); the learning request flags are cleared here and the learning
                // display is refreshed.
                if (ZapniUceni == true)
                {
                    ZapniUceni = false;
                    NastavUceni();
                }
                if (VypniUceni == true)
                {
                    VypniUceni = false;
                    NastavUceni();
                }
                // NacistHK cleared so PosliData does not send the mode frame again; NactiPrvniHK
                // set so a later PosliZadost reads the detectors from the first one.
                NacistHK = false;
                NactiPrvniHK = true;
                timer1.Enabled = false;
                tslKomunikace.Text = LocRM.GetString("msg055");
                Poslano = "";
                PosliData();
            }
            else
            {
                // Every acknowledgement is the reply, so it stops the timeout.
                timer1.Enabled = false;
                // Clearing Zmena below makes PosliData pick the next changed constant.
                try { Pozice = VratCisloKonstanty(text[1] * 256 + text[2]); }
                catch (Exception) { }

                if (Pozice >= 0)
                {
                    Konstanty[Pozice].Zmena = false;
                    tslKomunikace.Text = LocRM.GetString("msg025") + " " + Konstanty[Pozice].Oznaceni;
                    Poslano = "";
                }
                else
                {
                    // Not a constant: IDs 290–293 acknowledge a name page, and its 16 detectors
                    // lose ZmenaNazvu so PosliData goes on to the next page. Example: detector 20
                    // was sent in ID 291, so page 1 clears indexes 16–31 below PocetHK.
                    try { Pozice = text[1] * 256 + text[2]; }
                    catch (Exception) { }

                    if (Pozice >= 290 && Pozice <= 293)     //Načíst jména všech HK - 290+3 je pevně dáno v počtu HK
                    {
                        Int32 Strana = Pozice - 290;

                        for (Int32 i = 0; i < 16; i++)
                        {
                            if (Strana * 16 + i < PocetHK)
                            {
                                HK[Strana * 16 + i].ZmenaNazvu = false;
                            }
                        }
                    }
                }
                // Continues the write; with nothing left PosliData re-enables the buttons.
                PosliData();
            }
        }

        /// <summary>
        /// Sends the next request of a read, one per call, in this order: the firmware, whether the
        /// unit is configured, each constant not read yet, the detector records (from the first one
        /// when NactiPrvniHK is set), the pages of detector names while NacistNazvyHK is 0 or more,
        /// the learning state. The reply handlers call back in for the next one; with nothing left
        /// the buttons come back on.
        /// </summary>
        private void PosliZadost()
        {
            // Each flag is cleared by its reply branch, not here, so a second call before the
            // reply sends the same request again.
            if (PoslatZadostFW) { PosliPrikaz(0x80, 0); return; }                    //Verze firmware
            if (PoslatDotazNakonfigurovana) { PosliPrikaz(0x81, 0); return; }        //Je jednotka nakonfigurovaná?

            // Null slots are skipped; Cislo is the ID sent.
            for (Int32 i = 0; i < PocetKonstant; i++)
            {
                if (Konstanty[i] != null && !Konstanty[i].Nactena) { PosliPrikaz(0x82, Konstanty[i].Cislo); return; }
            }

            if (pouzivatHK)
            {
                if (NactiPrvniHK)
                {
                    // A read of the detectors ends with the learning state.
                    NacistUceni = true;
                    // Asks for record 1; its reply gives the count that the loop below works
                    // through.
                    PosliPrikaz(0x84, 1);
                    return;
                }
                // The ID is the 1-based position: index 4 is asked as 5.
                for (Int32 i = 0; i < PocetHK; i++)
                {
                    if (!HK[i].Poslano) { PosliPrikaz(0x84, i + 1); return; }
                }
                // Pages go from the highest down: 40 detectors give 292, 291, then 290.
                if (NacistNazvyHK >= 0) { PosliPrikaz(0x85, 290 + NacistNazvyHK); return; }
            }

            // The 0x02 reply clears NacistUceni, ending the read.
            if (NacistUceni) { PosliPrikaz(0xC4, 0); return; }

            // Reached with nothing pending, which ends a read.
            VypniTlacitka(false);
            tslKomunikace.Text = LocRM.GetString("msg004");
        }

        /// <summary>
        /// Sends a request [0xFF, command, ID/256, ID%256] in the frame list of the stand-in unit
        /// (stubs/Jednotka/Jednotka.cs).
        /// </summary>
        private void PosliPrikaz(byte Prikaz, Int32 ID)
        {
            // Example: ID 290 gives 0xFF, the command, 1, 34. Convert.ToByte throws
            // OverflowException for an ID of 65536 or more or below 0.
            byte[] TextNaPort = new byte[4];
            TextNaPort[0] = 0xFF;
            TextNaPort[1] = Prikaz;
            TextNaPort[2] = System.Convert.ToByte(ID / 256);
            TextNaPort[3] = System.Convert.ToByte(ID % 256);
            PosliNaPort(TextNaPort, 4);
        }

        /// <summary>
        /// Writes a frame to the port; timer1 then waits for the reply and the buttons stay off
        /// until it comes.
        /// </summary>
        private void PosliNaPort(byte[] TextNaPort, Int32 Delka)
        {
            // Write throws InvalidOperationException on a closed port, and then the timeout is not
            // started.
            serialPort1.Write(TextNaPort, 0, Delka);
            NastavDiodu(1);
            VypniTlacitka(true);
            // Disabling before enabling restarts the timer's interval, so the timeout is measured
            // from this send.
            timer1.Enabled = false;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Clears everything a read still has to ask for.
        /// </summary>
        private void NeposilejNic()
        {
            // Only read flags are cleared: Zmena, ZmenaNazvu, NacistHK and CisloMazanehoHK are
            // untouched, so a pending write stays pending.
            PoslatZadostFW = false;
            PoslatDotazNakonfigurovana = false;
            NactiPrvniHK = false;
            NacistNazvyHK = -1;
            NacistUceni = false;
            for (Int32 i = 0; i < PocetKonstant; i++)
            {
                if (Konstanty[i] != null) { Konstanty[i].Nactena = true; }
            }
            for (Int32 i = 0; i < PocetHK; i++)
            {
                HK[i].Poslano = true;
            }
        }

        /// <summary>
        /// Looks for the unit: the FTDI cable's port first, then the ports konstPort lists, one
        /// after another. Each gets the firmware request; the firmware reply ends the search and
        /// timer1 moves on to the next port when none comes.
        /// </summary>
        private void VyhledejPort()
        {
            // PoradiHledanehoPortu starts at -1 so that the first HledejDalsiPort step takes list
            // index 0.
            HledaniPortu = true;
            NaselPort = false;
            PoradiHledanehoPortu = -1;
            // When ftinit returns true the port named nazevPortuFTDI is tried first; if it does
            // not open, the list is walked straight away.
            if (ftinit())
            {
                konstPort.Text = nazevPortuFTDI;
                if (PosliDotazNaFirmware()) { return; }
            }
            HledejDalsiPort();
        }

        /// <summary>
        /// Opens the port konstPort names and asks for the firmware; false when it does not open.
        /// </summary>
        private bool PosliDotazNaFirmware()
        {
            // The result tells callers whether a reply is now awaited; timer4_Tick stores it as
            // the connection check state.
            OtevriPort();
            if (!serialPort1.IsOpen) { return false; }
            PosliPrikaz(0x80, 0);
            return true;
        }

        /// <summary>
        /// Walks konstPort.Items from PoradiHledanehoPortu: ports that do not open are skipped in
        /// the loop, and once a request is sent it returns and leaves timer1 to call back on
        /// timeout. Example: three items that never reply are tried as 0, 1 and 2, and on the next
        /// tick index 3 reaches the count and the search ends with msg036.
        /// </summary>
        private void HledejDalsiPort()
        {
            while (HledaniPortu)
            {
                PoradiHledanehoPortu++;
                if (PoradiHledanehoPortu >= konstPort.Items.Count)
                {
                    HledaniPortu = false;
                    VypniTlacitka(false);
                    tslKomunikace.Text = LocRM.GetString("msg036");
                    return;
                }
                konstPort.Text = konstPort.Items[PoradiHledanehoPortu].ToString();
                // A port that does not open is passed over at once.
                if (PosliDotazNaFirmware()) { return; }
            }
        }

        /// <summary>
        /// No reply came in time: the search goes on with the next port, anything else stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so one send gives at most one timeout.
            timer1.Enabled = false;
            if (HledaniPortu)
            {
                HledejDalsiPort();
                return;
            }
            // Ends the connection check and every pending read; pending writes are not cleared and
            // PosliData is not called, so a write stops here. timer4 keeps running and tries the
            // check again.
            ZjistujeZdaJePripojen = false;
            NeposilejNic();
            VypniTlacitka(false);
            tslKomunikace.Text = LocRM.GetString("msg034");
        }

        /// <summary>
        /// Repeats the state query each minute once the state has been read.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The state query is skipped while another exchange is waiting for its reply.
            if (!timer1.Enabled) { btNacistStav_Click(sender, e); }
        }

        /// <summary>
        /// The connection check at start: with a port known, the firmware request, never while
        /// another exchange runs. The firmware reply stops timer4.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            // Without a port name the check cannot run, and timer4 stops.
            if (konstPort.Text.Length == 0)
            {
                timer4.Enabled = false;
                return;
            }
            if (timer1.Enabled || HledaniPortu) { return; }
            // True only when the request went out; the firmware reply then stops timer4, and a
            // timeout clears the flag for the next tick.
            ZjistujeZdaJePripojen = PosliDotazNaFirmware();
        }

        /// <summary>
        /// Learning on sends the detector mode frame with the learning bit (NacistHK, ZapniUceni);
        /// learning off sends the stop request (VypniUceni).
        /// </summary>
        private void btUcitHK_Click(object sender, EventArgs e)
        {
            // uceniHK is flipped before any reply, so exactly one of ZapniUceni and VypniUceni is
            // set. PosliData sends the detector frame only once no constant has Zmena, so pending
            // constant writes go out first.
            OtevriPort();
            if (serialPort1.IsOpen)
            {
                uceniHK = !uceniHK;
                ZapniUceni = uceniHK;
                VypniUceni = !uceniHK;
                NacistHK = true;
                PosliData();
            }
            else { MessageBox.Show(LocRM.GetString("msg002")); }
        }

        /// <summary>
        /// Stores the selected 0-based row; PosliData sends it as 0xC3 with the row plus 1 once no
        /// constant, detector mode frame, name page or learning query is pending, and the 0x05
        /// reply shifts the table.
        /// </summary>
        private void btSmazatHK_Click(object sender, EventArgs e)
        {
            if (dgvHK.CurrentRow == null) { return; }
            OtevriPort();
            if (serialPort1.IsOpen)
            {
                CisloMazanehoHK = dgvHK.CurrentRow.Index;
                PosliData();
            }
            else { MessageBox.Show(LocRM.GetString("msg002")); }
        }

        private void NactiSerioveCislo(byte[] text)
        {                     
        }

        private void btVyhledat_Click(object sender, EventArgs e)
        {
            VyhledejPort();
        }

        /// <summary>
        /// Sends the 0x89 query with ID 283 (0x01, 0x1B); its reply is decoded in the ID 283 branch
        /// of ZpracujPrijataData, which also starts timer2.
        /// </summary>
        private void btNacistStav_Click(object sender, EventArgs e)
        {
            OtevriPort();
            if (serialPort1.IsOpen)
            {
                // Only the first four bytes are sent.
                byte[] TextNaPort = new byte[100];

                TextNaPort[0] = 0xFF;   //Zahájení komunikace
                TextNaPort[1] = 0x89;   //Dotaz na stav modemu
                TextNaPort[2] = 0x01;
                TextNaPort[3] = 0x1B;

                tslKomunikace.Text = LocRM.GetString("msg026");
                PosliNaPort(TextNaPort, 4);
            }
        }

        /// <summary>
        /// Writes whatever is already flagged with Zmena, then detector work, through PosliData;
        /// nothing is sent when the form checks fail.
        /// </summary>
        private void btOdeslat_Click(object sender, EventArgs e)
        {
            OtevriPort();
            if (serialPort1.IsOpen) 
            {
                if (JsouDataVyplnenaOK()) { PosliData(); }
            }
            else { MessageBox.Show(LocRM.GetString("msg002")); }
        }

        private void btOdeslatVse_Click(object sender, EventArgs e)
        {
            OdeslatVse();
        }

        /// <summary>
        /// Flags every constant for writing except those the rules below exclude, marks all
        /// constants read so that no read is mixed into the write, validates the form, and starts
        /// the write chain with PosliData.
        /// </summary>
        private void OdeslatVse()
        {
            Int32 Pozice = this.VratCisloKonstanty("GC001");

            PoradiPosilaneKonstanty = 0;
            PocetPosilanychKonstant = PocetKonstant;

            // 142 matches the constants from GC001 + 8 to GC001 + 149 excluded below when
            // JeViceTelefonu is false.
            if (!JeViceTelefonu) { PocetPosilanychKonstant = PocetPosilanychKonstant - 142; }

            OtevriPort();
            if (serialPort1.IsOpen)
            {
                if (JsouDataVyplnenaOK())
                {
                    for (Int32 i = 0; i < PocetKonstant; i++)
                    {
                        if (Konstanty[i] != null)
                        {
                            // Set so that PosliZadost, which the value and state reply branches
                            // call, finds no constant to read during the write.
                            Konstanty[i].Nactena = true;
                            if (
                                    (JeZasuvka && (i == 5 || i == 7 || i == 21))
                                    || 
                                    (!JeViceTelefonu && (i >= Pozice + 8 && i <= Pozice + 149)) //Streskneme rozsahy jednotlivých vícelistových konstant ve výčet tohoto konstant - 
                                    ||                                                          //Od ZónaGC001 až do ZónaGC005 - to je ta jedna zóna.
                                    (Konstanty[i].Oznaceni == "TRV" && CisloVerze() < 13002)    //Neodesílají se konstanty pro telefony, které nejsou akutalní. 
                                    ||
                                    ((((!BezdratovaVerze) || JeZasuvka) && (Konstanty[i].Oznaceni == "PKC" || Konstanty[i].Oznaceni == "PPC" || Konstanty[i].Oznaceni == "CKP" || Konstanty[i].Oznaceni == "PDK" || Konstanty[i].Oznaceni == "TE7" || Konstanty[i].Oznaceni == "T3A" || Konstanty[i].Oznaceni == "T3B" || Konstanty[i].Oznaceni == "022" || Konstanty[i].Oznaceni == "023" || Konstanty[i].Oznaceni == "024")))
                               )
                            {
                                Konstanty[i].Zmena = false;
                        }
                            else
                            {
                                Konstanty[i].Zmena = true;
                            }
                        }
                    }
                    // The detector mode frame follows the constants, because PosliData sends it
                    // only after no Zmena is left.
                    NacistHK = pouzivatHK;
                    PosliData();
                }
            }
            else { MessageBox.Show(LocRM.GetString("msg002")); }
        }

        private void btNacistVse_Click(object sender, EventArgs e)
        {
            NacistVse();
        }

        private void btNacistHK_Click(object sender, EventArgs e)
        {
            OtevriPort();
            if (serialPort1.IsOpen) //Pokud je port otevřen
            {
                NeposilejNic();
                NactiPrvniHK = true;
                PosliZadost();
            }
            else { MessageBox.Show(LocRM.GetString("msg002")); }
        }

        /// <summary>
        /// Marks the constants to read using the same rules as OdeslatVse apart from the JeZasuvka
        /// indexes, then sets the read flags and starts PosliZadost, which asks in turn for
        /// firmware, configuration, constants, detectors, names and learning.
        /// </summary>
        private void NacistVse()
        {
            PoradiPosilaneKonstanty = 0;
            PocetPosilanychKonstant = PocetKonstant;
            if (!JeViceTelefonu) { PocetPosilanychKonstant = PocetPosilanychKonstant - 142; }

            OtevriPort();
            if (serialPort1.IsOpen)
            {
                Int32 Pozice = this.VratCisloKonstanty("GC001");
                for (Int32 i = 0; i < PocetKonstant; i++)
                {
                    if (Konstanty[i] != null)
                    {
                        if (
                                (!JeViceTelefonu && (i >= Pozice + 8 && i <= Pozice + 149)) //Streskneme rozsahy jednotlivých vícelistových konstant ve výčet tohoto konstant - 
                                ||                                                          //Od ZónaGC001 až do ZónaGC005 - to je ta jedna zóna.
                                (Konstanty[i].Oznaceni == "TRV" && CisloVerze() < 13002)    //Neodesílají se konstanty pro telefony, které nejsou akutalní. 
                                ||
                                ((((!BezdratovaVerze) || JeZasuvka) && (Konstanty[i].Oznaceni == "PKC" || Konstanty[i].Oznaceni == "PPC" || Konstanty[i].Oznaceni == "CKP" || Konstanty[i].Oznaceni == "PDK" || Konstanty[i].Oznaceni == "TE7" || Konstanty[i].Oznaceni == "T3A" || Konstanty[i].Oznaceni == "T3B" || Konstanty[i].Oznaceni == "022" || Konstanty[i].Oznaceni == "023" || Konstanty[i].Oznaceni == "024")))
                           )
                        {
                            Konstanty[i].Nactena = true;
                        }
                        else
                        {
                            Konstanty[i].Nactena = false;
                        }
                        // Clears Zmena on every constant, so edits not yet written are no longer
                        // pending.
                        Konstanty[i].Zmena = false;
                    }
                }
                // Firmware comes first, so BezdratovaVerze is set from this unit before the
                // wireless constants are read; the exclusions above use the value from before.
                PoslatZadostFW = true;
                PoslatDotazNakonfigurovana = true;
                NactiPrvniHK = pouzivatHK;
                PosliZadost();
            }
            else { MessageBox.Show(LocRM.GetString("msg002")); }
        }

        /// <summary>
        /// Runs every check without stopping and returns true only when none failed.
        /// </summary>
        private bool JsouDataVyplnenaOK()
        {
            // Every failing check shows its own message, so several can appear together.
            bool chyba = false;

            // The concatenation is empty only when all eight fields are empty.
            if ((konstGSMa1.Text + konstGSMa2.Text + konstGSMa3.Text + konstGSMa4.Text + konstGSMa5.Text + konstGSMa6.Text + konstGSMa7.Text + konstGSMa8.Text) == "")
            {
                MessageBox.Show(LocRM.GetString("msg027"));
                chyba = true;
            }
            if ((konstGSMb1.Text + konstGSMb2.Text + konstGSMb3.Text + konstGSMb4.Text + konstGSMb5.Text + konstGSMb6.Text + konstGSMb7.Text + konstGSMb8.Text) == "")
            {
                MessageBox.Show(LocRM.GetString("msg047"));
                chyba = true;
            }
            if (!(JeZasuvka) && !radioButton1.Checked && radioButton7.Checked)
            {
                MessageBox.Show(LocRM.GetString("msg028"));
                chyba = true;
            }
            if(radioButton1.Checked) //Pokud je volba RKKP a pokud je otevřen formulář GSMc - Zónanastavit HK (platí vždy)
            {
                Int32 PocetCisel = 0;
                // Stops at the first non-empty cell, so PocetCisel is 0 or 1.
                for (Int32 i = 0; PocetCisel == 0 && i < dgvGSMc.RowCount; i++)
                {
                    if (dgvGSMc.Rows[i].Cells[0].Value != null && dgvGSMc.Rows[i].Cells[0].Value.ToString() != "") { PocetCisel++; }
                }
                if (PocetCisel == 0)
                {
                    MessageBox.Show(LocRM.GetString("msg029"));
                    chyba = true;
                }
            }
            // With radioButton4 unchecked, fails when 10, 11 or 20 is checked without
            // radioButton1, or 16, 17 or 23 without radioButton7.
            if (!radioButton4.Checked)
            {
                if((radioButton1.Checked==false && (radioButton10.Checked || radioButton11.Checked || radioButton20.Checked)) ||
                   (radioButton7.Checked==false && (radioButton16.Checked || radioButton17.Checked || radioButton23.Checked)))
                {
                    MessageBox.Show(LocRM.GetString("msg030"));
                    chyba = true;
                }
            }
            // Same pattern with buttons 12, 13, 21 and 14, 15, 22, skipped with JeZasuvka or
            // radioButton6.
            if (!JeZasuvka && !radioButton6.Checked)
            {
                if ((radioButton1.Checked == false && (radioButton12.Checked || radioButton13.Checked || radioButton21.Checked)) ||
                   (radioButton7.Checked == false && (radioButton14.Checked || radioButton15.Checked || radioButton22.Checked)))
                {
                    MessageBox.Show(LocRM.GetString("msg031"));
                    chyba = true;
                }
            }
            return (!chyba);
        }

        /// <summary>
        /// Metoda naposílá jednu konstantu ve stejné datové sadě (o stejném IDčku), jehož číslo je v parametru. 
        /// Metoda slouží k odesílání jedné konstanty. U odeslání konstanty je potřeba změnit bool konstanty .Zmena na false viz. timer1_Tick
        /// </summary>
        private void PosliData()
        {
            // With a closed port nothing is sent.
            if (serialPort1.IsOpen)
            {
                // The largest frame built here is a name page of 4 + 16 × 8 = 132 bytes.
                byte[] TextNaPort = new byte[200];

                Int32 Pozice = -1;
                // The first changed constant in index order goes out.
                for (Int32 i = 0; Pozice < 0 && i < PocetKonstant; i++)
                {
                    if (Konstanty[i] != null && Konstanty[i].Zmena == true) { Pozice = i; }
                }
                if (Pozice >= 0) //Existuje-li ještě konstanta ke zmene
                {
                    string Typ = Konstanty[Pozice].Typ.Substring(0, 4);

                    Int32 Velikost = 1;
                    Int32 Pos = 4;
                    switch (Typ)
                    {
                        case "INT ":
                            // The size follows the four type characters: "INT 3" gives 3.
                            Velikost = System.Convert.ToInt16(Konstanty[Pozice].Typ.Substring(4)); //INTn - číslo v n - Velikost konstanty
                            if (Velikost == 1)
                            {
                                // One byte holds 0–255; Convert.ToByte throws OverflowException
                                // for a larger value.
                                TextNaPort[Pos++] = System.Convert.ToByte(System.Convert.ToInt16(Konstanty[Pozice].Hodnota));
                            }
                            else
                            {
                                for (int i = 0; i < Velikost; i++)
                                {
                                    // Left-padded with zeros, one digit per byte: "42" as INT 3
                                    // becomes "042" and the bytes 0, 4, 2.
                                    TextNaPort[Pos++] = System.Convert.ToByte(System.Convert.ToInt16(Konstanty[Pozice].Hodnota.PadLeft(Velikost, '0').Substring(i, 1)));
                                }
                            }
                            break;
                        case "DES ":
                            Velikost = 2;                                   //DES - desetinné číslo - vždy velikost 2 - ( 279 => 279,9)
                            // Parsed with the current culture; a negative value gets 128 added to
                            // its magnitude, so -5.5 becomes 133.5 and the bytes 133 and 5.
                            Single Cislo2 = System.Convert.ToSingle(Konstanty[Pozice].Hodnota);
                            if (Cislo2 < 0)                                 //Převod do 2 bytů -127 až -0 > 64 až 127; +0 až +127 > 0 až 63
                            {
                                Cislo2 = 128 + Math.Abs(Cislo2);                        //Z -5,5 > 128+5,5, z +5,5 > 5,5
                            }
                            TextNaPort[Pos++] = System.Convert.ToByte(Math.Truncate(Cislo2));
                            TextNaPort[Pos++] = System.Convert.ToByte((Cislo2 - Math.Truncate(Cislo2)) * 10);
                            break;
                        case "CAS ":                                        //CAS - čas - vždy velikost 3 - ( 19:05 => 19.05.00)
                            Velikost = 3;
                            // Seconds split into hours, minutes and seconds; the padding does not
                            // change the value. 68700 gives 19, 5, 0, and 256 hours or more throw
                            // OverflowException.
                            TextNaPort[Pos++] = System.Convert.ToByte(System.Convert.ToInt64(Konstanty[Pozice].Hodnota.PadLeft(7, '0')) / 3600);
                            TextNaPort[Pos++] = System.Convert.ToByte((System.Convert.ToInt64(Konstanty[Pozice].Hodnota.PadLeft(7, '0')) % 3600) / 60);
                            TextNaPort[Pos++] = System.Convert.ToByte((System.Convert.ToInt64(Konstanty[Pozice].Hodnota.PadLeft(7, '0')) % 3600) % 60);
                            break;
                        case "CHAR":                                        //CHARn - textová konstanta - n - Velikost konstanty
                            Velikost = System.Convert.ToInt16(Konstanty[Pozice].Typ.Substring(4));
                            for (int i = 0; i < Velikost; i++)
                            {
                                // Right-padded with spaces and cut to n: "ABC" as CHAR8 is sent as
                                // ABC and five spaces; a char above code 255 throws.
                                TextNaPort[Pos++] = System.Convert.ToByte(Konstanty[Pozice].Hodnota.PadRight(Velikost, ' ')[i]);
                            }
                            break;
                        case "TEL ":
                            Velikost = System.Convert.ToInt16(Konstanty[Pozice].Typ.Substring(4));
                            for (int i = 0; i < Velikost; i++)
                            {
                                // A digit character is parsed to its value, so "7" is sent as 7
                                // and a blank as 32; Convert.ToByte(string) throws FormatException
                                // for any other character.
                                String TelefonnePismeno = Konstanty[Pozice].Hodnota.PadRight(Velikost, ' ').Substring(i, 1);
                                if (TelefonnePismeno == " ")    //Mezera s chybou překládání (pokud je mezera na konci)
                                {
                                    TextNaPort[Pos++] = System.Convert.ToByte(' ');
                                }
                                else
                                {
                                    TextNaPort[Pos++] = System.Convert.ToByte(TelefonnePismeno);
                                }                                
                            }
                            break;
                        default:
                            break;
                    }
                    TextNaPort[0] = 0xFF;  //Command
                    // The length is 3 plus the data bytes: a CHAR8 constant gives 11, and the
                    // reply side subtracts 3.
                    TextNaPort[1] = System.Convert.ToByte(Pos - 1); //velikost komunikace(max 255 database & command)
                    TextNaPort[2] = System.Convert.ToByte(Konstanty[Pozice].Cislo / 256);  //database ID/256  250        
                    TextNaPort[3] = System.Convert.ToByte(Konstanty[Pozice].Cislo % 256);  //database ID%256 10

                    // The 0x03 reply branch compares Poslano with "RESET"; the values set in this
                    // file are the label with its ID, "HK", "nHK", "uHK", "mHK" and "".
                    Poslano = Konstanty[Pozice].Oznaceni + " (" + Konstanty[Pozice].Cislo.ToString() + ")";
                    tslKomunikace.Text = LocRM.GetString("msg032") + " " + Poslano;
                    // With PokracovatPriChybe the constant is taken off the list at sending, so
                    // the next call moves on without waiting for its acknowledgement; otherwise
                    // Zmena clears only when the acknowledgement arrives.
                    if (PokracovatPriChybe) { Konstanty[Pozice].Zmena = false; }
                    PosliNaPort(TextNaPort, Pos);
                }
                else if (NacistHK)
                {
                    Int32 PozIdx = 0;

                    // The stop-learning frame; its reply with text[1] 3 clears VypniUceni.
                    if (VypniUceni)
                    {
                        TextNaPort[PozIdx++] = 0xFF;    //Command
                        TextNaPort[PozIdx++] = 0xC5;    //Příkaz
                        TextNaPort[PozIdx++] = 0x00;    //Database ID/256  250        
                        TextNaPort[PozIdx++] = 0x00;    //Database ID%256 10
                    }
                    else
                    {
                        // 0x42 without detectors, 0x4B with them, and bit 7 added while learning:
                        // 0x4B | 0x80 = 0xCB.
                        byte hkData = 0x42;                         //odeslání ON/OFF resp. BEZDRÁTa/KABELU 
                        if (pouzivatHK)
                        {
                            hkData = 0x4B;
                            if (uceniHK)
                            {
                                hkData = (byte)(hkData | 0x80);
                            }
                        }

                        TextNaPort[PozIdx++] = 0xFF;    //Command
                        TextNaPort[PozIdx++] = 0x03;    //Velikost komunikace
                        TextNaPort[PozIdx++] = 0x01;    //Database ID/256  250        
                        TextNaPort[PozIdx++] = 0x1D;    //Database ID%256 10
                        TextNaPort[PozIdx++] = hkData;
                        // Overwrites the 0x03 written above with PozIdx - 1 = 4, the length of
                        // this five-byte frame.
                        TextNaPort[1] = System.Convert.ToByte(PozIdx - 1);

                    }
                    Poslano = "HK";
                    tslKomunikace.Text = LocRM.GetString("msg032") + " " + Poslano;
                    // Otherwise NacistHK stays set until the ID 285 acknowledgement.
                    if (PokracovatPriChybe) { NacistHK = false; }
                    PosliNaPort(TextNaPort, PozIdx);
                }
                else
                {
                    Int32 HK_num = -1;
                    if (pouzivatHK)
                    {
                        // The first detector with a changed name, looked for only when pouzivatHK
                        // is set.
                        for (Int32 i = 0; i < PocetHK && HK_num < 0; i++)
                        {
                            if (HK[i].ZmenaNazvu) { HK_num = i; }
                        }
                    }
                    if (HK_num >= 0)
                    {
                        Int32 PozIdx = 0;
                        TextNaPort[PozIdx++] = 0xFF;    //Command
                        TextNaPort[PozIdx++] = 0x83;    //Velikost komunikace
                        // The page ID is 290 plus the page: detector 20 gives 291, sent as 1 and
                        // 35.
                        TextNaPort[PozIdx++] = System.Convert.ToByte((290 + HK_num / 16) / 256);    //Database ID/256  250  
                        TextNaPort[PozIdx++] = System.Convert.ToByte((290 + HK_num / 16) % 256);    //Database ID%256 10
                        Int32 j = 0;
                        String Text = "";

                        for (Int32 i = 0; i < 16; i++)
                        {
                            // The whole page of 16 goes out from its first entry, each name padded
                            // or cut to 8 characters.
                            Text = HK[HK_num / 16 * 16 + i].Nazev.PadRight(8, ' ');
                            j = 0;
                            while (j < 8)
                            {
                                TextNaPort[PozIdx++] = System.Convert.ToByte(Text[j]);
                                j++;
                            }
                            // Without PokracovatPriChybe the acknowledgement for IDs 290–293
                            // clears these flags.
                            if (PokracovatPriChybe) { HK[HK_num / 16 * 16 + i].ZmenaNazvu = false; }
                        }
                        Poslano = "nHK";
                        tslKomunikace.Text = LocRM.GetString("msg032") + " " + Poslano;
                        PosliNaPort(TextNaPort, PozIdx);
                    }
                    else if (NacistUceni)
                    {
                        // The learning query again, for a write; its 0x02 reply clears
                        // NacistUceni.
                        Int32 PozIdx = 0;
                        TextNaPort[PozIdx++] = 0xFF;    //Command
                        TextNaPort[PozIdx++] = 0xC4;    //Příkaz
                        TextNaPort[PozIdx++] = 0x00;  //Database ID/256  250        
                        TextNaPort[PozIdx++] = 0x00;  //Database ID%256 10
                        Poslano = "uHK";
                        tslKomunikace.Text = LocRM.GetString("msg032") + " " + Poslano;
                        if (PokracovatPriChybe) { NacistUceni = false; }
                        PosliNaPort(TextNaPort, PozIdx);
                    }
                    else if (CisloMazanehoHK != -1)
                    {
                        // The number is 1-based: row 0 is sent as 1, and the 0x05 reply reports it
                        // back.
                        Int32 PozIdx = 0;
                        TextNaPort[PozIdx++] = 0xFF;    //Command
                        TextNaPort[PozIdx++] = 0xC3;    //Příkaz
                        TextNaPort[PozIdx++] = System.Convert.ToByte((CisloMazanehoHK + 1) / 256);  //Database ID/256  250        
                        TextNaPort[PozIdx++] = System.Convert.ToByte((CisloMazanehoHK + 1) % 256);  //Database ID%256 10
                        Poslano = "mHK";
                        tslKomunikace.Text = LocRM.GetString("msg032") + " " + Poslano;
                        // Otherwise the 0x05 reply resets CisloMazanehoHK.
                        if (PokracovatPriChybe) { CisloMazanehoHK = -1; }
                        PosliNaPort(TextNaPort, PozIdx);
                    }
                    else
                        VypniTlacitka(false);
                }
            }
        }
    }
}
