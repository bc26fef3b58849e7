using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    [TestFixture]
    public class DetektoryTest
    {
        /// <summary>
        /// Three detectors: the second has a negative temperature and the third has zeros, so sign
        /// and zero formatting are both seen.
        /// </summary>
        const string Tri = "--bezdrat --hk 1001:KUCHYN:21.5:64 --hk 1002:OBYVAK:-3.7:128 --hk 1003:LOZNICE:0:0";

        /// <summary>
        /// Finds the wireless unit, ticks the box to use detectors and reads their list.
        /// </summary>
        static Form1 NactiHlasice()
        {
            Form1 f = Pomocnik.NovyFormular();
            Pomocnik.Klikni(f, "btVyhledat");
            // The list is requested only after the search has finished and the box is ticked.
            Pomocnik.CekejNaKonec(f);
            CheckBox pouzivat = Pomocnik.Pole<CheckBox>(f, "cbPouzivatHK");
            Pomocnik.UkazZalozku(pouzivat);
            pouzivat.Checked = true;
            Pomocnik.Klikni(f, "btNacistHK");
            Pomocnik.CekejNaKonec(f);
            return f;
        }

        static string[] Radek(Form1 f, int i)
        {
            // Returns every cell of row i as text; a cell with a null value would throw here, so
            // the grid must fill all columns.
            return Pomocnik.Pole<DataGridView>(f, "dgvHK").Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
        }

        static string[] Nazvy(Form1 f)
        {
            // Column 2 holds the detector name, the same column the rename tests edit.
            return Pomocnik.Pole<DataGridView>(f, "dgvHK").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray();
        }

        [Test]
        public void SeznamUkazeNazvyVyrobniCislaTeplotyAPoruchy()
        {
            using (new Jednotka(Tri))
            {
                Form1 f = NactiHlasice();
                try
                {
                    string ano = Pomocnik.Text("msgANO"), ne = Pomocnik.Text("msgNE");
                    // Temperatures appear with a comma and one decimal, so 21.5 shows as "21,5"
                    // and 0 as "0,0". The fifth column is one yes/no and the sixth is two yes/no
                    // values joined by " / ", built from the form's own message texts.
                    Assert.AreEqual(new[] { "1", "1001", "KUCHYN", "21,5", ano, ne + " / " + ne }, Radek(f, 0));
                    Assert.AreEqual(new[] { "2", "1002", "OBYVAK", "-3,7", ne, ano + " / " + ne }, Radek(f, 1));
                    Assert.AreEqual(new[] { "3", "1003", "LOZNICE", "0,0", ne, ne + " / " + ne }, Radek(f, 2));
                    // After a plain load, the learn button shows msg068, the text it returns to
                    // when learning is switched off.
                    Assert.AreEqual(Pomocnik.Text("msg068"), Pomocnik.Pole<Button>(f, "btUcitHK").Text, "učení vypnuto");
                }
                finally { f.Close(); }
            }
        }

        /// <summary>
        /// Renames the detector in the row, sends with Odeslat and reads the list again.
        /// </summary>
        static void PrejmenujAOdesli(Form1 f, int radek, string nazev)
        {
            // Send checks the form first: numbers in both lists and, in the call mode, in the table.
            Pomocnik.Zadej(f, "konstGSMa1", "420111222333");
            Pomocnik.Zadej(f, "konstGSMb1", "420444555666");
            Pomocnik.ZadejBunku(f, 0, 0, "420777888999");
            DataGridView hk = Pomocnik.Pole<DataGridView>(f, "dgvHK");
            Pomocnik.UkazZalozku(hk);
            // The edit goes through BeginEdit, the editing control and EndEdit, so it uses the
            // grid's own edit path and does not set the cell value directly.
            hk.CurrentCell = hk.Rows[radek].Cells[2];
            hk.BeginEdit(true);
            hk.EditingControl.Text = nazev;
            hk.EndEdit();
            CollectionAssert.IsEmpty(Pomocnik.Zpravy(() => { Pomocnik.Klikni(f, "btOdeslat"); Pomocnik.CekejNaKonec(f); }));
            // The acknowledged page ends the exchange; no timeout follows it.
            Assert.AreNotEqual(Pomocnik.Text("msg034"), Pomocnik.Pole<ToolStripStatusLabel>(f, "tslKomunikace").Text);
            // Reading again refills the grid from the unit, so the name checks after this see what
            // the unit kept, not the local edit.
            Pomocnik.Klikni(f, "btNacistHK");
            Pomocnik.CekejNaKonec(f);
        }

        [Test]
        public void PrejmenovanyHlasicOdeslanyTlacitkemOdeslatJednotkaDrzi()
        {
            using (new Jednotka(Tri))
            {
                Form1 f = NactiHlasice();
                try
                {
                    PrejmenujAOdesli(f, 1, "SPÍŽ");
                    // "SPÍŽ" comes back as "SPIZ" because its diacritics are dropped on the way
                    // out; the other two names stay unchanged.
                    Assert.AreEqual(new[] { "KUCHYN", "SPIZ", "LOZNICE" }, Nazvy(f));
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void NazvyVsechCtyrStranSeNactouAPrejmenovaniNaPosledniSeOdesle()
        {
            // Builds 49 detectors named H1 to H49 with serials 1001 to 1049. Row 48 is the last,
            // so the test covers both reading every page and renaming on the final one.
            string[] nazvy = Enumerable.Range(1, 49).Select(i => "H" + i).ToArray();
            using (new Jednotka("--bezdrat" + string.Concat(nazvy.Select((n, i) => " --hk " + (1001 + i) + ":" + n + ":20:0"))))
            {
                Form1 f = NactiHlasice();
                try
                {
                    Assert.AreEqual(nazvy, Nazvy(f));
                    PrejmenujAOdesli(f, 48, "NOVE");
                    nazvy[48] = "NOVE";
                    Assert.AreEqual(nazvy, Nazvy(f));
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void SmazaniDruhehoZTriNechaOstatniVPoradi()
        {
            using (Jednotka j = new Jednotka(Tri))
            {
                Form1 f = NactiHlasice();
                try
                {
                    DataGridView hk = Pomocnik.Pole<DataGridView>(f, "dgvHK");
                    // Selecting any cell of row 1 makes the second detector the one the delete
                    // button acts on.
                    hk.CurrentCell = hk.Rows[1].Cells[0];
                    Pomocnik.Klikni(f, "btSmazatHK");
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual(new[] { "KUCHYN", "LOZNICE" }, Nazvy(f));
                    // The delete is checked by the exact last frame received, and then by a fresh
                    // read, which shows that the unit and not only the grid lost the row.
                    Assert.AreEqual("FF C3 00 02", j.Prijate.Last());
                    Pomocnik.Klikni(f, "btNacistHK");
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual(new[] { "KUCHYN", "LOZNICE" }, Nazvy(f));
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void UceniZapnuteAVypnuteNaparujeNovyHlasic()
        {
            using (Jednotka j = new Jednotka(Tri))
            {
                Form1 f = NactiHlasice();
                try
                {
                    Button ucit = Pomocnik.Pole<Button>(f, "btUcitHK");
                    // The first click switches learning on, so the button shows msg069; the second
                    // click switches it off, back to msg068. Each click is checked by the last
                    // frame received.
                    Pomocnik.Klikni(f, "btUcitHK");
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual("FF 04 01 1D CB", j.Prijate.Last());
                    Assert.AreEqual(Pomocnik.Text("msg069"), ucit.Text);
                    Pomocnik.Klikni(f, "btUcitHK");
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual("FF C5 00 00", j.Prijate.Last());
                    Assert.AreEqual(Pomocnik.Text("msg068"), ucit.Text);
                    Pomocnik.Klikni(f, "btNacistHK");
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual(new[] { "KUCHYN", "OBYVAK", "LOZNICE", "NOVY" }, Nazvy(f));
                    // The read ends with the learning state, which the stand-in reports off.
                    Assert.AreEqual("FF C4 00 00", j.Prijate.Last());
                    Assert.AreEqual(Pomocnik.Text("msg068"), ucit.Text);
                }
                finally { f.Close(); }
            }
        }
    }
}
