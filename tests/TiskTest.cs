/*
 * Checks the print preview of the settings report, the message language and the About dialog.
 * Vykresli hooks the form's private print handler into a PrintDocument whose preview controller
 * keeps each page as an image. Body turns a page into an array of ARGB pixels so that two
 * renderings can be compared. Form fields that the handler carries between pages are set before
 * each render and checked afterwards to have been reset.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    [TestFixture]
    public class TiskTest
    {
        /// <summary>
        /// Renders the settings report into images as the print preview does; returns the pages
        /// and whether the last page still asked for more.
        /// </summary>
        static PreviewPageInfo[] Vykresli(Form1 f, out bool dalsi)
        {
            PreviewPrintController tiskarna = new PreviewPrintController();
            PrintDocument pdoc = new PrintDocument { PrintController = tiskarna };
            // The handler is private, so it is found by reflection and bound to this form
            // instance; it draws from the form's own controls.
            pdoc.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), f,
                typeof(Form1).GetMethod("tiskNastaveni_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic));
            int stran = 0;
            bool posledni = false;
            // Runs after the form's handler; stops a report that would never end.
            pdoc.PrintPage += (s, e) => { posledni = e.HasMorePages; if (++stran >= 50) { e.HasMorePages = false; } };
            // The handler keeps its place in these fields between pages, so each render starts
            // from the header and the first phone.
            Pomocnik.Nastav(f, "tiskHlavicky", true);
            Pomocnik.Nastav(f, "tistenyTelefon", 0);
            pdoc.Print();
            // dalsi is the form's own last HasMorePages, read before the 50-page cap overrides it,
            // so a report that never ends shows as true.
            dalsi = posledni;
            return tiskarna.GetPreviewPageInfo();
        }

        static int[] Body(Image obraz)
        {
            // Copying into a new Bitmap gives an image whose pixels can be locked and read.
            using (Bitmap b = new Bitmap(obraz))
            {
                // Locking as 32bpp ARGB gives one int per pixel with rows packed end to end, so
                // width times height ints cover the whole image.
                BitmapData d = b.LockBits(new Rectangle(Point.Empty, b.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] body = new int[b.Width * b.Height];
                Marshal.Copy(d.Scan0, body, 0, body.Length);
                b.UnlockBits(d);
                return body;
            }
        }

        [Test]
        public void NahledTiskuUkazeHodnotyFormulareARozlozeTelefonyNaDalsiStranky()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                bool dalsi;
                TextBox pin = Pomocnik.Pole<TextBox>(f, "konstPINkod");
                pin.Text = "1234";
                PreviewPageInfo[] prvni = Vykresli(f, out dalsi);
                // With the phone table left empty, the report fits on one page.
                Assert.AreEqual(1, prvni.Length, "prázdná tabulka telefonů");
                pin.Text = "5678";
                PreviewPageInfo[] druhy = Vykresli(f, out dalsi);
                Assert.AreEqual(1, druhy.Length);
                // Changing only the PIN must change the first page's pixels, which proves the PIN
                // is drawn there.
                Assert.IsFalse(Body(prvni[0].Image).SequenceEqual(Body(druhy[0].Image)), "PIN není na první straně");

                DataGridView t = Pomocnik.Pole<DataGridView>(f, "dgvGSMc");
                Assert.AreEqual(150, t.RowCount);
                for (int i = 0; i < t.RowCount; i++)
                {
                    // Each row gets its own number and description; for example, row 7 gets
                    // 4200000007 and Popis 7.
                    t.Rows[i].Cells[0].Value = "420000000" + i;
                    t.Rows[i].Cells[1].Value = "Popis " + i;
                }
                PreviewPageInfo[] strany = Vykresli(f, out dalsi);
                // 150 rows need well over two pages of lines, so at least a third page must come.
                Assert.That(strany.Length, Is.InRange(3, 49), "počet stran");
                // Together with the upper bound of 49, just below the 50-page cap, this shows the
                // report ended on its own.
                Assert.IsFalse(dalsi, "poslední strana chce další");
                // A finished print must leave the page state reset for the next print.
                Assert.IsTrue(Pomocnik.Pole<bool>(f, "tiskHlavicky"));
                Assert.AreEqual(0, Pomocnik.Pole<int>(f, "tistenyTelefon"));
            }
            finally { f.Close(); }
        }

        [Test]
        public void AnglictinaUkazeZpravyAnglicky()
        {
            Form1 f = Pomocnik.NovyFormular();
            ComboBox jazyk = Pomocnik.Pole<ComboBox>(f, "konstJazyk");
            try
            {
                jazyk.SelectedIndex = 2;
                Assert.AreEqual("en", Thread.CurrentThread.CurrentUICulture.Name);
                // Entering 10 into konstTE1 must show exactly one message, in English.
                Assert.AreEqual(new[] { "Operation completed!" }, Pomocnik.Zadej(f, "konstTE1", 10m));
            }
            finally
            {
                // Restored so later tests on this thread do not inherit the English culture.
                jazyk.SelectedIndex = 0;
                f.Close();
            }
        }

        [Test]
        public void OAplikaciUkazeNazevAVerzi()
        {
            Form1 f = Pomocnik.NovyFormular();
            string[] texty = null;
            // A WinForms timer on this thread keeps ticking while the dialog runs its message
            // loop; the assertions after PerformClick rely on the click returning only once the
            // dialog has closed.
            System.Windows.Forms.Timer hledac = new System.Windows.Forms.Timer { Interval = 100 };
            hledac.Tick += delegate
            {
                Form dlg = Application.OpenForms.OfType<OAplikaci>().FirstOrDefault();
                // The dialog may be listed in OpenForms before it is shown; ticks before then do
                // nothing.
                if (dlg == null || !dlg.Visible) { return; }
                // Stopped first so that no later tick clicks the button a second time.
                hledac.Stop();
                texty = dlg.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                Pomocnik.Pole<Button>(dlg, "btZavrit").PerformClick();
            };
            try
            {
                hledac.Start();
                Pomocnik.Pole<ToolStripMenuItem>(f, "oAplikaciToolStripMenuItem").PerformClick();
                Assert.IsNotNull(texty, "okno O aplikaci se neukázalo");
                CollectionAssert.Contains(texty, "GST2");
                CollectionAssert.Contains(texty, typeof(Form1).Assembly.GetName().Version.ToString());
                // Closing through btZavrit must remove the dialog from OpenForms.
                Assert.IsFalse(Application.OpenForms.OfType<OAplikaci>().Any());
            }
            finally
            {
                hledac.Dispose();
                f.Close();
            }
        }
    }
}
