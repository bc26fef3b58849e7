/*
 * Walks every tab page of the main form, including pages nested inside other containers, and
 * checks the layout at each level. Each control must have a size, lie inside its parent's client
 * area and overlap no sibling.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    [TestFixture]
    public class VzhledTest
    {
        /// <summary>
        /// On every tab page each control lies inside its parent and overlaps no sibling.
        /// </summary>
        [Test]
        public void KazdyOvladacLeziVRodiciANeprekryvaSourozence()
        {
            Form1 f = Pomocnik.NovyFormular();
            try
            {
                TabControl zalozky = Pomocnik.Pole<TabControl>(f, "tabControl1");
                int stranek = 0;
                foreach (TabPage z in zalozky.TabPages)
                {
                    // Each page is selected and given 100 of waiting on a condition that is never
                    // true, so its layout is done before bounds are read.
                    zalozky.SelectedTab = z;
                    Pomocnik.Cekej(() => false, 100);
                    stranek += Over(z);
                }
                // 9 counts the outer pages plus those found in nested tab controls.
                Assert.AreEqual(9, stranek, "stránky záložek včetně vnitřních");
            }
            finally { f.Close(); }
        }

        /// <summary>
        /// Returns the number of tab pages in this subtree, counting rodic itself when it is one.
        /// </summary>
        static int Over(Control rodic)
        {
            int stranek = rodic is TabPage ? 1 : 0;
            Control[] deti = rodic.Controls.Cast<Control>().ToArray();
            Rectangle plocha = new Rectangle(Point.Empty, rodic.ClientSize);
            foreach (Control c in deti)
            {
                // Pages of one tab control share the same area, so the children of a TabControl
                // skip the bounds and overlap checks.
                if (!(rodic is TabControl))
                {
                    Assert.IsTrue(plocha.Contains(c.Bounds), c.Name + " " + c.Bounds + " přesahuje " + rodic.Name + " " + plocha);
                    Assert.IsFalse(c.Bounds.IsEmpty, c.Name + " nemá rozměr");
                    foreach (Control d in deti)
                    {
                        Assert.IsTrue(c == d || !c.Bounds.IntersectsWith(d.Bounds), c.Name + " překrývá " + d.Name);
                    }
                }
                if (c is Panel || c is GroupBox || c is TabControl || c is TabPage)
                {
                    // A nested page is selected and waited on before it is walked, so its controls
                    // are laid out like those of the outer pages.
                    if (c is TabPage) { ((TabControl)rodic).SelectedTab = (TabPage)c; Pomocnik.Cekej(() => false, 50); }
                    stranek += Over(c);
                }
            }
            return stranek;
        }
    }
}
