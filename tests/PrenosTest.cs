using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    [TestFixture]
    public class PrenosTest
    {
        static Form1 NajdiJednotku()
        {
            Form1 f = Pomocnik.NovyFormular();
            Pomocnik.Klikni(f, "btVyhledat");
            Pomocnik.CekejNaKonec(f);
            return f;
        }

        static T Ovl<T>(Form1 f, string jmeno)
        {
            return Pomocnik.Pole<T>(f, jmeno);
        }

        [Test]
        public void OdeslatVseAPakNacistVseVratiOdeslaneHodnoty()
        {
            // "--fw A3.01" makes the form build the 150-row phone table, so row 149 can be filled
            // and sent.
            using (Jednotka j = new Jednotka("--fw A3.01 --bezdrat"))
            {
                Form1 f = NajdiJednotku();
                try
                {
                    DataGridView telefony = Ovl<DataGridView>(f, "dgvGSMc");
                    Assert.AreEqual(150, telefony.RowCount);
                    Ovl<TextBox>(f, "konstPINkod").Text = "1234";
                    Ovl<CheckBox>(f, "cbNapajeni").Checked = true;
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konst014", "Vypadek site"));
                    Ovl<RadioButton>(f, "radioButton4").Checked = true;
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstTE1", 35.5m));
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstTC1b", "420123456789"));
                    Ovl<RadioButton>(f, "radioButton2").Checked = true;
                    Ovl<RadioButton>(f, "radioButton11").Checked = true;
                    Ovl<RadioButton>(f, "radioButton39").Checked = true;
                    Ovl<RadioButton>(f, "radioButton8").Checked = true;
                    Ovl<RadioButton>(f, "radioButton17").Checked = true;
                    Ovl<RadioButton>(f, "radioButton45").Checked = true;
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstT1b", new TimeSpan(1, 2, 3)));
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstGSMa1", "420111222333"));
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstGSMb1", "420444555666"));
                    CollectionAssert.IsEmpty(Pomocnik.ZadejBunku(f, 0, 0, "420777888999"));
                    CollectionAssert.IsEmpty(Pomocnik.ZadejBunku(f, 149, 0, "420999888777"));
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstTE7", 25.5m));

                    // A full send can take long, so the wait limit is raised to 120000 ms; the
                    // send must show no messages.
                    CollectionAssert.IsEmpty(Pomocnik.Zpravy(() => { Pomocnik.Klikni(f, "btOdeslatVse"); Pomocnik.CekejNaKonec(f, 120000); }));

                    // Other values typed locally, then everything read back from the unit.
                    Ovl<TextBox>(f, "konstPINkod").Text = "9999";
                    // The results of Zadej are not checked here; only the read below matters, and
                    // it must replace every one of these values.
                    Pomocnik.Zadej(f, "konst014", "jiny text");
                    Pomocnik.Zadej(f, "konstTE1", 40m);
                    Pomocnik.Zadej(f, "konstTC1b", "420000000000");
                    Ovl<RadioButton>(f, "radioButton10").Checked = true;
                    Pomocnik.Zadej(f, "konstT1b", new TimeSpan(0, 0, 5));
                    Pomocnik.Zadej(f, "konstGSMa1", "420000000001");
                    Pomocnik.ZadejBunku(f, 0, 0, "420000000002");
                    Pomocnik.Zadej(f, "konstTE7", 30m);

                    // The full read gets the same raised wait limit and must also show no
                    // messages.
                    CollectionAssert.IsEmpty(Pomocnik.Zpravy(() => { Pomocnik.Klikni(f, "btNacistVse"); Pomocnik.CekejNaKonec(f, 120000); }));

                    Assert.AreEqual("1234", Ovl<TextBox>(f, "konstPINkod").Text);
                    Assert.AreEqual("Vypadek site", Ovl<TextBox>(f, "konst014").Text);
                    Assert.IsTrue(Ovl<CheckBox>(f, "cbNapajeni").Checked);
                    Assert.AreEqual(35.5m, Ovl<NumericUpDown>(f, "konstTE1").Value);
                    // The masked box text is trimmed before comparing because it may be padded.
                    Assert.AreEqual("420123456789", Ovl<MaskedTextBox>(f, "konstTC1b").Text.Trim());
                    Assert.IsTrue(Ovl<RadioButton>(f, "radioButton4").Checked);
                    Assert.IsTrue(Ovl<RadioButton>(f, "radioButton11").Checked, "FCE 3");
                    Assert.IsTrue(Ovl<RadioButton>(f, "radioButton39").Checked, "FCE +48");
                    Assert.IsTrue(Ovl<RadioButton>(f, "radioButton17").Checked, "FCF 2");
                    Assert.IsTrue(Ovl<RadioButton>(f, "radioButton45").Checked, "FCF +64");
                    Assert.AreEqual(new TimeSpan(1, 2, 3), Ovl<DateTimePicker>(f, "konstT1b").Value.TimeOfDay);
                    Assert.AreEqual("420111222333", Ovl<MaskedTextBox>(f, "konstGSMa1").Text.Trim());
                    Assert.AreEqual("420444555666", Ovl<MaskedTextBox>(f, "konstGSMb1").Text.Trim());
                    Assert.AreEqual("420777888999", telefony.Rows[0].Cells[0].Value);
                    Assert.AreEqual("420999888777", telefony.Rows[149].Cells[0].Value);
                    Assert.AreEqual(25.5m, Ovl<NumericUpDown>(f, "konstTE7").Value);
                }
                finally { f.Close(); }
            }
        }

        /// <summary>
        /// Fills the two GSM numbers and the first phone-table row. With none of these filled,
        /// btOdeslatVse shows msg027, msg047 and msg029 instead, as a test below shows.
        /// </summary>
        static void VyplnPovinne(Form1 f)
        {
            Pomocnik.Zadej(f, "konstGSMa1", "420111222333");
            Pomocnik.Zadej(f, "konstGSMb1", "420444555666");
            Pomocnik.ZadejBunku(f, 0, 0, "420777888999");
        }

        /// <summary>
        /// A frame is hex bytes separated by spaces, and the third and fourth bytes form the ID,
        /// high byte first. For "FF 04 01 1D CB", 0x01 * 256 + 0x1D gives 285. A frame with fewer
        /// than four bytes would throw.
        /// </summary>
        static int ID(string ramec)
        {
            string[] b = ramec.Split(' ');
            return System.Convert.ToInt32(b[2], 16) * 256 + System.Convert.ToInt32(b[3], 16);
        }

        [Test]
        public void PodFirmwaremA301CestujeJenOsmTelefonu()
        {
            using (Jednotka j = new Jednotka("--fw A2.00"))
            {
                Form1 f = NajdiJednotku();
                try
                {
                    // With "--fw A2.00" the phone table has only 8 rows.
                    Assert.AreEqual(8, Ovl<DataGridView>(f, "dgvGSMc").RowCount);
                    VyplnPovinne(f);
                    CollectionAssert.IsEmpty(Pomocnik.Zpravy(() => { Pomocnik.Klikni(f, "btOdeslatVse"); Pomocnik.CekejNaKonec(f, 120000); }));
                    // Skip(1) drops the frame left by the search; every other frame is decoded to
                    // its ID.
                    int[] id = j.Prijate.Skip(1).Select(ID).ToArray();
                    // IDs 61 to 68, eight in a row to match the eight table rows, must all have
                    // been sent.
                    CollectionAssert.IsSubsetOf(Enumerable.Range(61, 8).ToArray(), id);
                    // The assertion messages on this and the next two lines name the constants
                    // whose IDs must not be sent under this firmware and without "--bezdrat".
                    Assert.IsFalse(id.Any(i => i >= 400 && i <= 541), "GC009 až GC150");
                    Assert.IsFalse(id.Contains(294), "TRV až od A3.02");
                    Assert.IsFalse(id.Contains(542), "TE7 jen u bezdrátové jednotky");
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void OdeslatVseBezTelefonnichCiselOdmitneSeZpravamiANicNeposle()
        {
            using (Jednotka j = new Jednotka(""))
            {
                Form1 f = NajdiJednotku();
                try
                {
                    // AreEquivalent ignores order, so only the set of three messages matters.
                    CollectionAssert.AreEquivalent(new[] { Pomocnik.Text("msg027"), Pomocnik.Text("msg047"), Pomocnik.Text("msg029") },
                        Pomocnik.Zpravy(() => Pomocnik.Klikni(f, "btOdeslatVse")));
                    // The condition is never true, so the wait runs to its 1000 ms limit, giving
                    // any stray send time to arrive before the frames are counted.
                    Pomocnik.Cekej(() => false, 1000);
                    // Only the one frame from the search may have been received.
                    Assert.AreEqual(1, j.Prijate.Count, "jen dotaz na firmware při hledání");
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void OdeslatBezCekajicichZmenNicNeposleAVratiTlacitka()
        {
            using (Jednotka j = new Jednotka(""))
            {
                Form1 f = NajdiJednotku();
                try
                {
                    VyplnPovinne(f);
                    // Nothing has changed since the search, so btOdeslat shows no message and
                    // sends nothing, and Prijate still holds only the search frame.
                    CollectionAssert.IsEmpty(Pomocnik.Zpravy(() => Pomocnik.Klikni(f, "btOdeslat")));
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual(1, j.Prijate.Count);
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void NenakonfigurovanaJednotkaZastaviNacistVse()
        {
            using (Jednotka j = new Jednotka("--nenakonfigurovana"))
            {
                Form1 f = NajdiJednotku();
                try
                {
                    CollectionAssert.AreEqual(new[] { Pomocnik.Text("msg065") },
                        Pomocnik.Zpravy(() => { Pomocnik.Klikni(f, "btNacistVse"); Pomocnik.CekejNaKonec(f); }));
                    // The unit receives exactly these three frames and nothing after them, so the
                    // read stops once msg065 is shown.
                    CollectionAssert.AreEqual(new[] { "FF 80 00 00", "FF 80 00 00", "FF 81 00 00" }, j.Prijate);
                }
                finally { f.Close(); }
            }
        }
    }
}
