/*
 * Tests the settings page without a unit: values are typed through Pomocnik, and what the form
 * stored is read back by calling its CtiHodnotuKonstanty with a constant's label. Zaskrtni sets
 * radio buttons and boxes, Telefony fills the phone table, and Odmitne checks that a bad value is
 * refused and a good one accepted. The tests cover settings kept across a restart, entry rules,
 * which options produce which constant values, the phone table size for a firmware version, and
 * sorting the phone table. Each test closes its form in finally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    [TestFixture]
    public class NastaveniTest
    {
        static T Ovl<T>(Form1 f, string jmeno) { return Pomocnik.Pole<T>(f, jmeno); }

        /// <summary>
        /// Returns the stored value of a constant as text, for example "51" for FCE, rather than
        /// what a control displays.
        /// </summary>
        static string Konst(Form1 f, string oznaceni) { return (string)Pomocnik.Volej(f, "CtiHodnotuKonstanty", oznaceni); }

        // Checks the radio buttons and boxes; a leading "-" unticks the box.
        static void Zaskrtni(Form1 f, params string[] ovladace)
        {
            foreach (string o in ovladace)
            {
                // For a radio button the "-" is stripped and ignored, and the button is always set
                // to checked.
                Control c = Ovl<Control>(f, o.TrimStart('-'));
                if (c is RadioButton) { ((RadioButton)c).Checked = true; }
                else { ((CheckBox)c).Checked = !o.StartsWith("-"); }
            }
        }

        // Types number and description into the phone table rows; a null row is skipped.
        static void Telefony(Form1 f, params string[][] radky)
        {
            // Walks every cell row by row: r / 2 is the row and r % 2 the column, 0 for the number
            // and 1 for the description, so r = 5 fills the description of row 2. Each entry must
            // raise no message.
            for (int r = 0; r < radky.Length * 2; r++)
            {
                if (radky[r / 2] != null) { CollectionAssert.IsEmpty(Pomocnik.ZadejBunku(f, r / 2, r % 2, radky[r / 2][r % 2])); }
            }
        }

        // The wrong value shows the message, stays unstored and keeps the focus; the good one then
        // passes.
        static void Odmitne(Form1 f, string pole, string konst, object spatna, string zprava, object dobra)
        {
            // The value before the bad entry is kept so the test can prove the refusal left it
            // unchanged.
            string pred = Konst(f, konst);
            // Exactly one message must appear, and it must be the one named by zprava.
            Assert.AreEqual(new[] { Pomocnik.Text(zprava) }, Pomocnik.Zadej(f, pole, spatna), pole + " = " + spatna);
            Assert.AreEqual(pred, Konst(f, konst), pole + ": rejected value stored");
            Assert.AreSame(Ovl<Control>(f, pole), f.ActiveControl, pole + ": focus left the field");
            // The good value must then be accepted with no message, which also leaves the field
            // valid for later steps on the same form.
            CollectionAssert.IsEmpty(Pomocnik.Zadej(f, pole, dobra), pole + " = " + dobra);
        }

        [Test]
        public void PoZavreniAZnovuSpusteniSeNastaveniObnovi()
        {
            // The input mode 2 with the output offset +48 (FCE 51).
            string[] volby = { "radioButton4", "radioButton2", "radioButton11", "radioButton39" };
            // Holds pairs of a control name and a value; the loop steps by 2 and takes each name
            // with the value after it.
            object[] pole = { "konst004", "Porucha cidla", "konstGSMa1", "420111222333", "konstTE1", 35.5m, "konstT1b", new TimeSpan(1, 2, 3) };
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                Zaskrtni(f, volby);
                for (int i = 0; i < pole.Length; i += 2) { CollectionAssert.IsEmpty(Pomocnik.Zadej(f, (string)pole[i], pole[i + 1])); }
                Ovl<TextBox>(f, "konstPINkod").Text = "1234";
                Ovl<ComboBox>(f, "konstPort").Text = "COM7";
                Ovl<Label>(f, "verzeFW").Text = "A3.01";
                HlasicKoure hk = Ovl<HlasicKoure[]>(f, "HK")[0];
                hk.Nazev = "Obyvak"; hk.VyrobniCislo = 12345; hk.Poradi = 3;
                Pomocnik.Nastav(f, "PocetHK", 1);
                Ovl<CheckBox>(f, "cbPouzivatHK").Checked = true;
                Telefony(f, new[] { "420777888999", "Jana" }, new[] { "420666555444", "Petr" });
            }
            finally { f.Close(); }

            // A second form is created with true, and the checks below expect everything typed
            // into the first one, so the values must outlive the Close above.
            f = Pomocnik.NovyFormular(true);
            try
            {
                Assert.AreEqual(new[] { pole[1], pole[3], pole[5], pole[7] }, new object[] { Ovl<TextBox>(f, "konst004").Text,
                    Ovl<MaskedTextBox>(f, "konstGSMa1").Text, Ovl<NumericUpDown>(f, "konstTE1").Value, Ovl<DateTimePicker>(f, "konstT1b").Value.TimeOfDay });
                Assert.AreEqual("1234", Ovl<TextBox>(f, "konstPINkod").Text);
                Assert.AreEqual("COM7", Ovl<ComboBox>(f, "konstPort").Text);
                Assert.AreEqual("A3.01", Ovl<Label>(f, "verzeFW").Text);
                Assert.IsTrue(Ovl<CheckBox>(f, "cbPouzivatHK").Checked);

                Assert.AreEqual(1, Ovl<int>(f, "PocetHK"));
                HlasicKoure hk = Ovl<HlasicKoure[]>(f, "HK")[0];
                // The name is trimmed because it may come back padded.
                Assert.AreEqual(new object[] { 3, "Obyvak", 12345 }, new object[] { hk.Poradi, hk.Nazev.Trim(), hk.VyrobniCislo });
                DataGridView hk2 = Ovl<DataGridView>(f, "dgvHK");
                Assert.AreEqual("1: 12345 Obyvak", hk2.RowCount + ": " + hk2.Rows[0].Cells[1].Value + " " + hk2.Rows[0].Cells[2].Value);

                DataGridView telefony = Ovl<DataGridView>(f, "dgvGSMc");
                // The table has 150 rows because "A3.01" was kept in verzeFW; an "A2.00" version
                // gives 8 rows, as PocetTelefonuVTabulceOdpovidaFirmwaru checks.
                Assert.AreEqual(150, telefony.RowCount);
                // PopisyTelefonu is offset by one: index 1 belongs to table row 0, so Skip(1)
                // lines the first two descriptions up with the typed rows.
                Assert.AreEqual(new[] { "Jana", "Petr" }, Ovl<string[]>(f, "PopisyTelefonu").Skip(1).Take(2));
                Assert.AreEqual(new[] { "420777888999", "Jana", "420666555444", "Petr" },
                    Enumerable.Range(0, 4).Select(i => telefony.Rows[i / 2].Cells[i % 2].Value));

                // The radio choices last.
                Assert.AreEqual("51", Konst(f, "FCE"));
                foreach (string r in volby)
                {
                    Assert.IsTrue(Ovl<RadioButton>(f, r).Checked, r + " after start with FCE 51");
                }
            }
            finally { f.Close(); }
        }

        [Test]
        public void PravidlaZadavaniOdmitnouChybneHodnoty()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                // The temperature limits are editable in the second mode of input 1.
                Zaskrtni(f, "radioButton4");
                // TE1 is refused at 20 with msg004 and accepted at 30, and TE3 is refused at 20
                // and accepted at 3. So when TE5 is tried, TE1 holds 30 and TE3 holds 3. TE5 is
                // refused at 30 (msg006) and at 3 (msg007), and accepted at 20.
                Odmitne(f, "konstTE1", "TE1", 20m, "msg004", 30m);
                Odmitne(f, "konstTE3", "TE3", 20m, "msg005", 3m);
                Odmitne(f, "konstTE5", "TE5", 30m, "msg006", 20m);
                Odmitne(f, "konstTE5", "TE5", 3m, "msg007", 20m);
                CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstTE1", 35.5m));
                // The constant is the decimal's ToString in the current culture, not a fixed
                // format.
                Assert.AreEqual(35.5m.ToString(), Konst(f, "TE1"));

                // T1A accepts at most 120 seconds and stores whole seconds, so two minutes is kept
                // as "120". T2A accepts up to 600.
                Odmitne(f, "konstT1a", "T1A", TimeSpan.FromSeconds(121), "msg008", TimeSpan.FromSeconds(120));
                Assert.AreEqual("120", Konst(f, "T1A"));
                Odmitne(f, "konstT2a", "T2A", TimeSpan.FromSeconds(601), "msg009", TimeSpan.FromSeconds(600));
                Zaskrtni(f, "radioButton2");
                // With radioButton2 selected, T1B refuses zero and accepts 86399 seconds, one
                // second short of a day.
                Odmitne(f, "konstT1b", "T1B", TimeSpan.Zero, "msg010", TimeSpan.FromSeconds(86399));

                // The number is first stored as typed. Then a 10-digit number is refused with
                // msg012 and one with spaces with msg013; after each refusal the valid number is
                // restored.
                CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konstGSMa1", "420111222333"));
                Assert.AreEqual("420111222333", Konst(f, "GA1"));
                Odmitne(f, "konstGSMa1", "GA1", "4201112223", "msg012", "420111222333");
                Odmitne(f, "konstGSMa1", "GA1", "420 111 222", "msg013", "420111222333");

                // An SMS text loses its diacritics; one starting with a space is cleared.
                foreach (string[] t in new[] { new[] { "Žluťoučký kůň", "Zlutoucky kun" }, new[] { " porucha", "" } })
                {
                    CollectionAssert.IsEmpty(Pomocnik.Zadej(f, "konst004", t[0]));
                    // The field and the stored constant must both show the converted text.
                    Assert.AreEqual(new[] { t[1], t[1] }, new[] { Ovl<TextBox>(f, "konst004").Text, Konst(f, "004") }, t[0]);
                }
            }
            // A field that a failure left wrong complains when the form closes.
            finally { Pomocnik.Zpravy(f.Close); }
        }

        [Test]
        public void VolbyFormulareUlozHodnotyKonstant()
        {
            // The UI culture is saved and put back in finally, because the test changes the
            // language selection at the end, and later tests must run in the culture they started
            // with.
            CultureInfo jazyk = Thread.CurrentThread.CurrentUICulture;
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                // The constant, its expected value, the controls (un)ticked before.
                string[] pripady =
                {
                    "VS1 1 radioButton4", "VS2 1 radioButton6", "VS2 0 radioButton5",
                    "FCE 51 radioButton2 radioButton11 radioButton39", "FCE 0 radioButton1",
                    "FCF 66 radioButton8 radioButton17 radioButton45", "FCF 0 radioButton7",
                    "FCG 1 radioButton20", "FCG 2 radioButton21", "FCG 0 radioButton19",
                    "FCH 1 radioButton23", "FCH 2 radioButton22", "FCH 0 radioButton24", "VS1 0 radioButton3",
                    "TRV 1 cbTrvale1", "TRV 3 cbTrvale2", "TRV 2 -cbTrvale1", "TRV 0 -cbTrvale2",
                    "PKC 3 cbPro1a cbPro1b", "PPC 2 cbPro2b", "PDK 1 cbPro3a", "NAP Z cbNapajeni", "NAP B -cbNapajeni",
                };
                foreach (string p in pripady)
                {
                    // Each case is split on spaces: c[0] is the constant, c[1] its expected value,
                    // and the rest are the controls handed to Zaskrtni.
                    string[] c = p.Split(' ');
                    Zaskrtni(f, c.Skip(2).ToArray());
                    // Cases run in order on one form, so each starts from the previous state.
                    // Ticking cbTrvale1 gives TRV 1, adding cbTrvale2 gives 3, unticking cbTrvale1
                    // leaves 2 and unticking cbTrvale2 gives 0.
                    Assert.AreEqual(c[1], Konst(f, c[0]), p);
                }
                Ovl<ComboBox>(f, "konstJazyk").SelectedIndex = 1;
                // Selecting the second language entry stores "P" in JAZ.
                Assert.AreEqual("P", Konst(f, "JAZ"));
            }
            finally
            {
                f.Close();
                Thread.CurrentThread.CurrentUICulture = jazyk;
            }
        }

        [Test]
        public void PocetTelefonuVTabulceOdpovidaFirmwaru()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                DataGridView telefony = Ovl<DataGridView>(f, "dgvGSMc");
                // "?" (an unprintable firmware reply) parses to 0. Only with JeViceTelefonu are the
                // rows past the eighth sent and read; NastavGSMc clears it and never sets it.
                foreach (string fw in new[] { "?", "A3.01", "A2.00" })
                {
                    // Only "A2.00" gives the short table; "?" and "A3.01" both expect 150 rows
                    // with JeViceTelefonu set.
                    bool vice = fw != "A2.00";
                    Ovl<Label>(f, "verzeFW").Text = fw;
                    Pomocnik.Volej(f, "NastavGSMc");
                    Assert.AreEqual(vice ? 150 : 8, telefony.RowCount, fw);
                    Assert.AreEqual(vice, Ovl<bool>(f, "JeViceTelefonu"), "JeViceTelefonu at " + fw);
                }
            }
            finally { f.Close(); }
        }

        [Test]
        public void TelefonZapsanyDoTabulkySeUlozi()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                // The two null rows skip rows 0 and 1, so the entry lands in row 2. It is stored
                // as GC003 and in PopisyTelefonu[3], both one past the row index.
                Telefony(f, null, null, new[] { "420123456789", "Servis" });
                Assert.AreEqual("420123456789", Konst(f, "GC003"));
                Assert.AreEqual("Servis", Ovl<string[]>(f, "PopisyTelefonu")[3]);
            }
            finally { f.Close(); }
        }

        [Test]
        public void KliknutiNaZahlaviSeradiTelefonyPodlePopisu()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                DataGridView telefony = Ovl<DataGridView>(f, "dgvGSMc");
                string[] popisy = Ovl<string[]>(f, "PopisyTelefonu");
                string[][] zadane = { new[] { "420000000001", "B" }, new[] { "420000000002", "A" }, new[] { "420000000003", "Žofie" } };
                Telefony(f, zadane);

                // The header click handler is called directly with column 1 and row -1 (the header
                // row), so the table is sorted by description.
                Pomocnik.Volej(f, "dgvGSMc_ColumnHeaderMouseClick", telefony,
                    new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

                // Description order (Ž after Z); number, constant and description move together.
                int[] poradi = { 1, 0, 2 };
                for (int r = 0; r < poradi.Length; r++)
                {
                    string[] ocekavany = zadane[poradi[r]];
                    Assert.AreEqual(ocekavany, new[] { (string)telefony.Rows[r].Cells[0].Value, (string)telefony.Rows[r].Cells[1].Value }, "row " + r);
                    // The constants GC001 to GC003 and descriptions 1 to 3 must follow the rows,
                    // so the sort moves the stored values and not only the grid cells.
                    Assert.AreEqual(ocekavany, new[] { Konst(f, "GC00" + (r + 1)), popisy[r + 1] }, "GC00" + (r + 1) + " + description");
                }
            }
            finally { f.Close(); }
        }
    }
}
