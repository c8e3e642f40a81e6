/*
 * Tests drive the RaamAken window through reflection: they call its private menu click handlers
 * and its private LaadiSRTFail loader, and they read private fields for the text, status, encoding
 * choice and playback thread. xUnit builds a new instance for each test, so each test gets a fresh
 * window and a fresh temporary current directory holding a copy of haal.txt. Dispose undoes that
 * setup. Modal windows are answered by a WinForms timer that ticks inside their own message loop.
 * Oota pumps messages while it polls a condition.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the current directory and the one message loop of their thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SRT_Lugeja.Tests
{
    public class RaamAkenTestid : IDisposable
    {
        /// <summary>
        /// Private instance members, used to look up both the fields and the handler methods.
        /// </summary>
        private const BindingFlags Peidetud = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Two cues: the first carries an italic tag and the second spans two lines, and loading is
        /// expected to drop tags and join lines with a space.
        /// </summary>
        private const string Kaks = "1\n00:00:01,000 --> 00:00:02,000\n<i>Tere!</i>\n\n" +
                                    "2\n00:00:03,000 --> 00:00:04,000\nKuidas läheb,\nsõber?\n";
        /// <summary>
        /// A single cue that starts a minute in, used where a test must act while playback is still
        /// under way.
        /// </summary>
        private const string Hiline = "1\n00:01:00,000 --> 00:01:01,000\nHiljem\n";

        private readonly RaamAken aken = new RaamAken();
        private readonly string algKataloog = Directory.GetCurrentDirectory();
        private readonly string kataloog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public RaamAkenTestid()
        {
            // Jookse speaks through haal.txt in the current directory, as the build ships it.
            Directory.CreateDirectory(kataloog);
            // The copy comes from the test output directory, and File.Copy throws if haal.txt is
            // missing there, so every test fails in setup.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "haal.txt"),
                      Path.Combine(kataloog, "haal.txt"));
            Directory.SetCurrentDirectory(kataloog);
        }

        public void Dispose()
        {
            // Stopping playback first ends the playback thread before the window is disposed and
            // its directory is removed.
            Menüü("SRTPeataÜksus_Click");
            aken.Dispose();
            // The temporary directory is released as current directory before Directory.Delete
            // removes it recursively.
            Directory.SetCurrentDirectory(algKataloog);
            Directory.Delete(kataloog, true);
        }

        private static object Väli(object o, string nimi)
        {
            return o.GetType().GetField(nimi, Peidetud).GetValue(o);
        }

        private void Menüü(string käsitleja)
        {
            // The handler gets the window as sender and EventArgs.Empty, as a menu click would,
            // and any exception it throws comes back wrapped in TargetInvocationException.
            typeof(RaamAken).GetMethod(käsitleja, Peidetud).Invoke(aken, new object[] { aken, EventArgs.Empty });
        }

        private string Tekst
        {
            get { return ((TextBox)Väli(aken, "SRTTekst")).Text; }
        }

        private string Olek
        {
            get { return ((ToolStripStatusLabel)Väli(aken, "InfoPaneel")).Text; }
        }

        private string Laadi(string sisu, Encoding kodeering = null)
        {
            string fail = Path.Combine(kataloog, "proov.srt");
            // Each call overwrites the same proov.srt, by default as UTF-8 without a byte order
            // mark.
            File.WriteAllText(fail, sisu, kodeering ?? new UTF8Encoding(false));
            typeof(RaamAken).GetMethod("LaadiSRTFail", Peidetud).Invoke(aken, new object[] { fail });
            return Tekst;
        }

        // Runs käivita; once the window T that it opens is up, vasta answers it from its message loop.
        private static T Vasta<T>(Action käivita, Action<T> vasta) where T : Form
        {
            T leitud = null;
            using (var taimer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Ticks come every 50 ms on this thread, so they are handled only while some
                // message loop runs, such as the modal loop of the window käivita opens.
                taimer.Tick += (s, e) =>
                {
                    leitud = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (leitud != null)
                    {
                        // The timer stops before vasta runs, so vasta runs once even if it pumps
                        // messages while closing the window.
                        taimer.Stop();
                        vasta(leitud);
                    }
                };
                taimer.Start();
                käivita();
            }
            // Stays null when no visible T appeared before käivita returned.
            return leitud;
        }

        private T Dialoog<T>(string käsitleja, Action<T> vasta) where T : Form
        {
            return Vasta(() => Menüü(käsitleja), vasta);
        }

        private Thread Mängi(string sisu)
        {
            Laadi(sisu);
            aken.Show();
            Menüü("SRTPaneHääldeÜksus_Click");
            // Shows the window and starts playback, then returns the thread that the window keeps
            // in m_EsitusLõim.
            return (Thread)Väli(aken, "m_EsitusLõim");
        }

        private static void Oota(Func<bool> kuni, double sekundit = 30)
        {
            Stopwatch kell = Stopwatch.StartNew();
            // Messages are pumped so updates that the playback thread queues reach the window. On
            // timeout the loop just ends, and the asserts that follow report the failure; Oota(()
            // => false, 0.3) only pumps for 0.3 s.
            while (!kuni() && kell.Elapsed.TotalSeconds < sekundit)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void KäivitusAvabAknaTööalastSajaPiksliKaugusel()
        {
            System.Drawing.Rectangle ala = default, piirid = default;
            string pealkiri = null, menüüd = null;
            // Null arguments invoke the entry point as a Main without parameters, and closing the
            // window from the tick lets that call return.
            Vasta<RaamAken>(() => typeof(RaamAken).Assembly.EntryPoint.Invoke(null, null), ra =>
            {
                ala = Screen.GetWorkingArea(ra);
                piirid = ra.Bounds;
                pealkiri = ra.Text;
                menüüd = string.Join(" ", ra.MainMenuStrip.Items.Cast<ToolStripItem>().Select(m => m.Text));
                ra.Close();
            });
            // The window is expected 100 px inside each edge of the working area: a 1920×1040 area
            // gives (100, 100, 1720, 840).
            Assert.Equal(new System.Drawing.Rectangle(100, 100, ala.Width - 200, ala.Height - 200), piirid);
            Assert.Equal("SRT Lugeja", pealkiri);
            Assert.Equal("&Fail SRT &Abi", menüüd);
        }

        [Fact]
        public void KodeeringOKJätabValikuMeeldeLoobuMitteJaAvaLoebSellega()
        {
            // Records what each dialog shows at opening: ANSI at first, then Unicode, which proves
            // the OK choice was kept.
            bool[] alguses = new bool[2];
            Dialoog<KodeeringDlg>("SRTKodeeringÜksus_Click", d =>
            {
                alguses[0] = ((RadioButton)Väli(d, "ANSIValik")).Checked;
                ((RadioButton)Väli(d, "UnicodeValik")).Checked = true;
                ((Button)Väli(d, "OKNupp")).PerformClick();
            });
            Dialoog<KodeeringDlg>("SRTKodeeringÜksus_Click", d =>
            {
                alguses[1] = ((RadioButton)Väli(d, "UnicodeValik")).Checked;
                ((RadioButton)Väli(d, "UTF8Valik")).Checked = true;
                ((Button)Väli(d, "LoobuNupp")).PerformClick();
            });

            Assert.Equal(new[] { true, true }, alguses);
            Assert.Equal(1, (int)Väli(aken, "m_nKodeering"));
            // The file is UTF-16 little-endian without a byte order mark, so it reads correctly
            // only if loading uses the kept choice and not the UTF-8 picked in the cancelled
            // dialog.
            Assert.Equal("00:00:01,000 --> 00:00:02,000 | Õun\r\n",
                         Laadi("1\n00:00:01,000 --> 00:00:02,000\nÕun\n", new UnicodeEncoding(false, false)));
        }

        [Fact]
        public void AvaNäitabRepliigidIlmaMärgistuseta()
        {
            Mängi(Hiline);
            // Waits until playback has shown status text, so the load below happens mid-playback.
            Oota(() => Olek != "");

            Assert.Equal("00:00:01,000 --> 00:00:02,000 | Tere!\r\n" +
                         "00:00:03,000 --> 00:00:04,000 | Kuidas läheb, sõber?\r\n", Laadi(Kaks));
            // Loading a new file clears the status and drops the playback thread.
            Assert.Equal("", Olek);
            Assert.Null(Väli(aken, "m_EsitusLõim"));
            // Tags inside and across lines are stripped even when the file has no final newline.
            Assert.Equal("00:00:05,000 --> 00:00:06,000 | Uus päev, uus algus\r\n",
                         Laadi("1\n00:00:05,000 --> 00:00:06,000\nUus <i>päev</i>,\n<i>uus</i> <b>algus</b>"));
        }

        [Fact]
        public void EemaldaKirjavahemärgidPuhastabKõikRepliigid()
        {
            Laadi(Kaks);
            Menüü("SRTEemaldaMärgidÜksus_Click");

            // Commas, "!" and "?" go, while spaces and letters stay.
            Assert.Equal("00:00:01,000 --> 00:00:02,000 | Tere\r\n" +
                         "00:00:03,000 --> 00:00:04,000 | Kuidas läheb sõber\r\n", Tekst);
        }

        [Fact]
        public void PaneHääldeLoebIgaRepliigiOmalAjal()
        {
            Stopwatch kell = Stopwatch.StartNew();
            Thread lõim = Mängi("1\n00:00:00,000 --> 00:00:01,000\nTere\n\n2\n00:00:01,000 --> 00:00:02,000\nHead aega\n");
            // A second play click during playback keeps the same thread instead of starting
            // another.
            Menüü("SRTPaneHääldeÜksus_Click");
            Assert.Same(lõim, Väli(aken, "m_EsitusLõim"));
            Oota(() => !lõim.IsAlive);

            Assert.False(lõim.IsAlive);
            // The second cue starts at one second, so playback that honours cue times cannot end
            // sooner.
            Assert.True(kell.Elapsed.TotalSeconds >= 1);
            Assert.Matches("^Aega kulunud: 00:00:0[1-9]$", Olek);
            // One numbered wav per cue lands in the current directory, and haal.txt ends up
            // holding the last cue's text.
            Assert.Equal(new[] { "haal-1.wav", "haal-2.wav" },
                         Directory.GetFiles(kataloog, "*.wav").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("Head aega", File.ReadAllText("haal.txt"));
        }

        [Fact]
        public void PeataLõpetabEsitusePooleltJaTühjendabOleku()
        {
            Thread lõim = Mängi(Hiline);
            Oota(() => Olek != "");
            Menüü("SRTPeataÜksus_Click");
            // A status update that the thread queued before it stopped comes through here.
            Oota(() => false, 0.3);

            // Stopped before its one-minute cue, the thread has ended with no status and no wav
            // written.
            Assert.False(lõim.IsAlive);
            Assert.Equal("", Olek);
            Assert.Empty(Directory.GetFiles(kataloog, "*.wav"));
        }

        [Fact]
        public void VäljuSulgebAknaKaEsituseAjal()
        {
            Thread lõim = Mängi(Hiline);
            Oota(() => Olek != "");
            Menüü("FailVäljuÜksus_Click");

            Assert.True(aken.IsDisposed);
            Assert.False(lõim.IsAlive);
        }

        [Fact]
        public void AbiMidagiAvabDialoogiMilleEscapeSulgeb()
        {
            aken.Show();
            MidagiDlg dlg = Dialoog<MidagiDlg>("AbiMidagiÜksus_Click", d =>
                typeof(Form).GetMethod("ProcessDialogKey", Peidetud).Invoke(d, new object[] { Keys.Escape }));

            Assert.Equal("Midagi", dlg.Text);
            Assert.False(dlg.Visible);
        }
    }
}
