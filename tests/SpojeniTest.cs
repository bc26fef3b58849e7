/*
 * Drives the main form against a unit played by Jednotka and checks the port search, the
 * connection check at start-up, reading the unit state, and the timeout when nothing answers. Each
 * test opens a Form1 through Pomocnik, clicks buttons by name, waits with CekejNaKonec and reads
 * controls by name, always closing the form in finally. Jednotka is created before the form and
 * disposed after it, so its port exists for the form's whole life.
 */
using System.Globalization;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    [TestFixture]
    public class SpojeniTest
    {
        /// <summary>
        /// Opens a form, runs the port search and waits for it to end; the form comes back still
        /// open and the caller must close it.
        /// </summary>
        static Form1 NajdiJednotku(Jednotka j)
        {
            Form1 f = Pomocnik.NovyFormular();
            Pomocnik.Klikni(f, "btVyhledat");
            Pomocnik.CekejNaKonec(f);
            return f;
        }

        /// <summary>
        /// Run once per firmware string, so the shown version is checked against what the unit
        /// reports rather than a fixed text.
        /// </summary>
        [TestCase("A3.01")]
        [TestCase("01.00")]
        public void VyhledaniNajdeJednotkuPresKabelAUkazeFirmware(string fw)
        {
            using (Jednotka j = new Jednotka("--fw " + fw))
            {
                Form1 f = NajdiJednotku(j);
                try
                {
                    Assert.AreEqual(fw, Pomocnik.Pole<Label>(f, "verzeFW").Text);
                    Assert.AreEqual(j.Port, Pomocnik.Pole<ComboBox>(f, "konstPort").Text);
                    // After a successful search every one of these buttons must be enabled; the
                    // button's name is the failure message.
                    foreach (string b in new[] { "btVyhledat", "btNacistVse", "btOdeslatVse", "btOdeslat", "btNacistStav" })
                    {
                        Assert.IsTrue(Pomocnik.Pole<Button>(f, b).Enabled, b);
                    }
                    // During the search the unit must have received exactly this one message, with
                    // nothing before or after it.
                    Assert.AreEqual(new[] { "FF 80 00 00" }, j.Prijate);
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void VyhledaniBezKabeluProjdePortyANahlasiChybu()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                Pomocnik.Klikni(f, "btVyhledat");
                Pomocnik.CekejNaKonec(f);
                Assert.AreEqual(Pomocnik.Text("msg036"), Pomocnik.Pole<ToolStripStatusLabel>(f, "tslKomunikace").Text);
                // With no unit on any port, the port box is expected to be left at COM30 once the
                // search has ended.
                Assert.AreEqual("COM30", Pomocnik.Pole<ComboBox>(f, "konstPort").Text);
            }
            finally { f.Close(); }
        }

        [Test]
        public void PriStartuSeZnamymPortemOveriSpojeni()
        {
            using (Jednotka j = new Jednotka("--fw A3.01"))
            {
                Form1 f = Pomocnik.NovyFormular();
                // The port is set in a first form, which is then closed; the second form, opened
                // with true, must then find the unit on that port without a click.
                Pomocnik.Pole<ComboBox>(f, "konstPort").Text = j.Port;
                f.Close();
                f = Pomocnik.NovyFormular(true);
                try
                {
                    ToolStripStatusLabel stav = Pomocnik.Pole<ToolStripStatusLabel>(f, "tslKomunikace");
                    // Cekej returns false if the status never shows msg063 within 15000, and the
                    // status text at that moment becomes the failure message.
                    Assert.IsTrue(Pomocnik.Cekej(() => stav.Text == Pomocnik.Text("msg063"), 15000), stav.Text);
                    // Once the check has succeeded, timer4 must be stopped.
                    Assert.IsFalse(Pomocnik.Pole<Timer>(f, "timer4").Enabled);
                    Assert.AreEqual("A3.01", Pomocnik.Pole<Label>(f, "verzeFW").Text);
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void StavJednotkyUkazeTeplotyStavovyKodAVystupy()
        {
            using (Jednotka j = new Jednotka("--vstup1 -5.2 --vstup2 230 --vystup1 1 --vystup2 0"))
            {
                Form1 f = NajdiJednotku(j);
                try
                {
                    Pomocnik.Klikni(f, "btNacistStav");
                    Pomocnik.CekejNaKonec(f);
                    // The unit's -5.2 comes back with a decimal comma and °C after the msg021
                    // text. Input 2 at 230 shows msg019 alone, and outputs 1 and 0 show msg022 and
                    // msg023.
                    Assert.AreEqual(Pomocnik.Text("msg021") + " -5,2°C", Pomocnik.Pole<Label>(f, "lVstup1").Text);
                    Assert.AreEqual(Pomocnik.Text("msg019"), Pomocnik.Pole<Label>(f, "lVstup2").Text);
                    Assert.AreEqual(Pomocnik.Text("msg022"), Pomocnik.Pole<Label>(f, "lVystup1").Text);
                    Assert.AreEqual(Pomocnik.Text("msg023"), Pomocnik.Pole<Label>(f, "lVystup2").Text);
                    // The state is then asked for again each minute.
                    Assert.IsTrue(Pomocnik.Pole<Timer>(f, "timer2").Enabled);
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void StavPoVolbeAnglictinyUkazeAnglickeTexty()
        {
            using (Jednotka j = new Jednotka("--vstup1 21.5"))
            {
                Form1 f = NajdiJednotku(j);
                ComboBox jazyk = Pomocnik.Pole<ComboBox>(f, "konstJazyk");
                try
                {
                    // Index 2 switches the form to English, which changes the thread's UI culture,
                    // so the expected text is read for the en culture; the number still uses a
                    // decimal comma.
                    jazyk.SelectedIndex = 2;
                    Pomocnik.Klikni(f, "btNacistStav");
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual(Form1.LocRM.GetString("msg021", new CultureInfo("en")) + " 21,5°C", Pomocnik.Pole<Label>(f, "lVstup1").Text);
                }
                finally
                {
                    // Restored before closing so later tests on this thread do not start in
                    // English.
                    jazyk.SelectedIndex = 0;
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Načíst stav on the pair's port, where the test itself plays the unit or nothing answers.
        /// </summary>
        static Form1 NactiStavBezJednotky(Jednotka j)
        {
            Form1 f = Pomocnik.NovyFormular();
            Pomocnik.Pole<ComboBox>(f, "konstPort").Text = j.Port;
            Pomocnik.Klikni(f, "btNacistStav");
            // Returns without waiting, so the caller can inspect the form or feed bytes while the
            // exchange is still running.
            return f;
        }

        [Test]
        public void OdpovedZaKterouPrijdeViceBajtuNezPojmeBufferSeZpracuje()
        {
            using (Jednotka j = new Jednotka("", false))
            {
                Form1 f = NactiStavBezJednotky(j);
                try
                {
                    // The state reply (21,5 °C, -5,2 °C, outputs 1 and 0), then 300 bytes more.
                    byte[] data = new byte[310];
                    // The remaining 300 bytes of the array stay zero.
                    new byte[] { 0xFF, 0x09, 0x01, 0x1B, 21, 5, 133, 2, 1, 0 }.CopyTo(data, 0);
                    // All 310 bytes go in one write; only the leading reply decides the asserted
                    // label.
                    j.Zapis(data);
                    Pomocnik.CekejNaKonec(f);
                    Assert.AreEqual(Pomocnik.Text("msg021") + " 21,5°C", Pomocnik.Pole<Label>(f, "lVstup1").Text);
                }
                finally { f.Close(); }
            }
        }

        [Test]
        public void JednotkaKteraNeodpovidaSkonciVyprsenimCasu()
        {
            using (Jednotka j = new Jednotka("", false))
            {
                Form1 f = NactiStavBezJednotky(j);
                try
                {
                    // Checked before waiting: while a reply is awaited, btNacistVse must be
                    // disabled.
                    Assert.IsFalse(Pomocnik.Pole<Button>(f, "btNacistVse").Enabled, "tlačítka během výměny");
                    Pomocnik.CekejNaKonec(f);
                    // With no reply, the exchange ends by itself and shows msg034 in the status
                    // strip.
                    Assert.AreEqual(Pomocnik.Text("msg034"), Pomocnik.Pole<ToolStripStatusLabel>(f, "tslKomunikace").Text);
                }
                finally { f.Close(); }
            }
        }
    }
}
