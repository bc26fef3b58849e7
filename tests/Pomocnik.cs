using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GST2.Tests
{
    /// <summary>
    /// What the tests share: Form1 shown as the program shows it, its private members through
    /// reflection, waiting while the form's messages run, the message boxes it shows, and the
    /// stand-in unit on a pty pair.
    /// </summary>
    public static class Pomocnik
    {
        public static readonly string Koren = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Pomocnik).Assembly.Location), "..", ".."));

        const BindingFlags Vse = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string SouborNastaveni
        {
            get { return Form1.CestaNastaveni + "GST2.set"; }
        }

        /// <summary>
        /// A shown Form1; without the settings file of an earlier test unless ponechatNastaveni.
        /// </summary>
        public static Form1 NovyFormular(bool ponechatNastaveni = false)
        {
            if (!ponechatNastaveni && File.Exists(SouborNastaveni)) { File.Delete(SouborNastaveni); }
            ZaviratZpravy();
            Form1 f = new Form1();
            f.Show();
            Cekej(() => false, 300);
            return f;
        }

        public static T Pole<T>(object o, string jmeno)
        {
            return (T)o.GetType().GetField(jmeno, Vse).GetValue(o);
        }

        public static void Nastav(object o, string jmeno, object hodnota)
        {
            o.GetType().GetField(jmeno, Vse).SetValue(o, hodnota);
        }

        public static object Volej(object o, string jmeno, params object[] argumenty)
        {
            MethodInfo m = o.GetType().GetMethods(Vse).First(x => x.Name == jmeno && x.GetParameters().Length == argumenty.Length);
            try { return m.Invoke(o, argumenty); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// A click on the named button as the user makes it: its tab is shown first.
        /// </summary>
        public static void Klikni(Form1 f, string tlacitko)
        {
            Button b = Pole<Button>(f, tlacitko);
            UkazZalozku(b);
            Assert.IsTrue(b.Enabled, tlacitko + " je vypnuté");
            b.PerformClick();
        }

        public static void UkazZalozku(Control c)
        {
            for (Control p = c; p != null; p = p.Parent)
            {
                TabPage z = p as TabPage;
                if (z != null) { ((TabControl)z.Parent).SelectedTab = z; }
            }
            Cekej(() => false, 50);
        }

        /// <summary>
        /// Types a value into the named field and leaves it for another one, as a user does, so
        /// its Validating and Validated run. Returns the messages the validation shows.
        /// </summary>
        public static List<string> Zadej(Form1 f, string jmeno, object hodnota)
        {
            Control c = Pole<Control>(f, jmeno);
            UkazZalozku(c);
            f.ActiveControl = c;
            if (c is NumericUpDown) { ((NumericUpDown)c).Value = Convert.ToDecimal(hodnota); }
            else if (c is DateTimePicker) { ((DateTimePicker)c).Value = DateTime.Today.Add((TimeSpan)hodnota); }
            else { c.Text = (string)hodnota; }
            Control jiny = Pole<Control>(f, jmeno == "konstPort" ? "konstPINkod" : "konstPort");
            return Zpravy(() => f.ActiveControl = jiny);
        }

        /// <summary>
        /// Types a value into a cell of the phone table and moves to the next row, as a user does.
        /// </summary>
        public static List<string> ZadejBunku(Form1 f, int radek, int sloupec, string hodnota)
        {
            DataGridView t = Pole<DataGridView>(f, "dgvGSMc");
            UkazZalozku(t);
            t.CurrentCell = t.Rows[radek].Cells[sloupec];
            t.BeginEdit(true);
            t.EditingControl.Text = hodnota;
            return Zpravy(() => t.CurrentCell = t.Rows[radek == 0 ? 1 : 0].Cells[sloupec]);
        }

        /// <summary>
        /// Runs the form's messages until the condition holds; false when the time runs out.
        /// </summary>
        public static bool Cekej(Func<bool> podminka, int ms = 15000)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < konec)
            {
                Application.DoEvents();
                if (podminka()) { return true; }
                Thread.Sleep(10);
            }
            return podminka();
        }

        /// <summary>
        /// Waits until no exchange with the unit runs (timer1 stopped, the buttons back on).
        /// </summary>
        public static void CekejNaKonec(Form1 f, int ms = 30000)
        {
            Cekej(() => false, 300);
            Assert.IsTrue(Cekej(() => !Pole<System.Windows.Forms.Timer>(f, "timer1").Enabled && Pole<Button>(f, "btNacistVse").Enabled, ms), "výměna s jednotkou neskončila");
        }

        static readonly List<string> zachycene = new List<string>();
        static System.Windows.Forms.Timer zaviracZprav;

        /// <summary>
        /// Closes every message box the form shows, so that none waits for a click, and keeps
        /// its text for Zpravy.
        /// </summary>
        static void ZaviratZpravy()
        {
            if (zaviracZprav != null) { return; }
            zaviracZprav = new System.Windows.Forms.Timer();
            zaviracZprav.Interval = 100;
            zaviracZprav.Tick += delegate
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (okno.GetType().Name == "MessageBoxForm")
                    {
                        zachycene.Add((string)okno.GetType().GetField("msgbox_text", Vse).GetValue(okno));
                        okno.Close();
                    }
                }
            };
            zaviracZprav.Start();
        }

        /// <summary>
        /// Runs the action; returns the texts of the message boxes shown meanwhile.
        /// </summary>
        public static List<string> Zpravy(Action akce)
        {
            ZaviratZpravy();
            zachycene.Clear();
            akce();
            return new List<string>(zachycene);
        }

        public static string Text(string klic)
        {
            return Form1.LocRM.GetString(klic);
        }
    }

    /// <summary>
    /// The stand-in unit (stubs/Jednotka) on one end of a socat pty pair; Port is the other end,
    /// and the FTDI stand-in points at it.
    /// </summary>
    public class Jednotka : IDisposable
    {
        readonly string adresar;
        readonly Process socat;
        Process jednotka;
        readonly List<string> log = new List<string>();

        public string Port { get { return Path.Combine(adresar, "gst2"); } }

        public Jednotka(string volby, bool spustit = true)
        {
            adresar = Path.Combine(Path.GetTempPath(), "gst2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(adresar);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Path.Combine(adresar, "jednotka")) { UseShellExecute = false });
            Pomocnik.Cekej(() => File.Exists(Path.Combine(adresar, "jednotka")), 5000);
            Environment.SetEnvironmentVariable("GST2_FTDI_PORT", Port);
            if (spustit)
            {
                ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(Pomocnik.Koren, "stubs/Jednotka/bin/Jednotka.exe") + " --port " + Path.Combine(adresar, "jednotka") + " " + volby);
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.EnvironmentVariables.Remove("LD_PRELOAD");
                jednotka = Process.Start(psi);
                jednotka.OutputDataReceived += (s, e) => { if (e.Data != null) { lock (log) { log.Add(e.Data); } } };
                jednotka.BeginOutputReadLine();
                Pomocnik.Cekej(() => false, 1000);
            }
        }

        /// <summary>
        /// Bytes written on the unit's end of the pair, as a unit sends them.
        /// </summary>
        public void Zapis(byte[] data)
        {
            using (FileStream s = new FileStream(Path.Combine(adresar, "jednotka"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                s.Write(data, 0, data.Length);
            }
        }

        /// <summary>
        /// The frames the stand-in received, as hex lines ("FF 80 00 00").
        /// </summary>
        public List<string> Prijate
        {
            get { lock (log) { return log.Where(l => l.StartsWith("RX ")).Select(l => l.Substring(3)).ToList(); } }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("GST2_FTDI_PORT", null);
            foreach (Process p in new[] { jednotka, socat })
            {
                if (p != null && !p.HasExited) { p.Kill(); p.WaitForExit(); }
            }
            Directory.Delete(adresar, true);
        }
    }
}
