/*
 * Loads a subtitle file into m_arrREAINFO, shows it in the text box, and plays it back on a worker
 * thread. Once an entry's start time has passed, the worker writes its text into haal.txt and runs
 * an external program on it. The worker reports elapsed time through Invoke and
 * MuudaDelegeerimine. Every stop path sets m_bSulge before Abort and Join, which ends the loop and
 * makes late status calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Threading;
using System.Diagnostics;
using System.IO;

namespace SRT_Lugeja
{
    public partial class RaamAken : Form
    {
        private List<REAINFO> m_arrREAINFO;
        /// <summary>
        /// Encoding code from KodeeringDlg: 1 reads UTF-16, 2 reads UTF-8, and anything else uses
        /// the system default.
        /// </summary>
        private int m_nKodeering;
        private Thread m_EsitusLõim;
        /// <summary>
        /// Set to stop Jookse and silence MuudaOlekuribaMeetod; cleared only when playback starts.
        /// </summary>
        private bool m_bSulge;

        public RaamAken()
        {
            m_arrREAINFO = new List<REAINFO>();
            m_nKodeering = 0;

            InitializeComponent();

            // Bound here so the worker thread can marshal status updates through Invoke.
            MuudaDelegeerimine = new MuudaOlekuriba(MuudaOlekuribaMeetod);

        }


        public delegate void MuudaOlekuriba(TimeSpan ts);
        public MuudaOlekuriba MuudaDelegeerimine;

        public void MuudaOlekuribaMeetod(TimeSpan ts)
        {
            // A call queued before Peata, a new load or closing stopped the thread must not show
            // the time again.
            if (m_bSulge)
            {
                return;
            }
            // The ticks are formatted as a time of day, so 75 seconds shows as 00:01:15.
            DateTime tod = new DateTime(ts.Ticks);
            string str = tod.ToString("HH:mm:ss");
            InfoPaneel.Text = "Aega kulunud: " + str;
        }

        private void FailVäljuÜksus_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SRTAvaÜksus_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1;

            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "SRT failid (*.srt)|*.srt|txt failid (*.txt)|*.txt|Kõik failid (*.*)|*.*";
            openFileDialog1.InitialDirectory = "C:";
            openFileDialog1.Title = "Ava STR fail";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LaadiSRTFail(openFileDialog1.FileName);
            }
        }

        private void LaadiSRTFail(string strFailinimi)
        {
            // Playback is stopped first so the worker does not read the list while it is rebuilt.
            if (m_EsitusLõim != null)
            {
                m_bSulge = true;
                m_EsitusLõim.Abort();
                m_EsitusLõim.Join();
                m_EsitusLõim = null;

                InfoPaneel.Text = "";
            }

            m_arrREAINFO.Clear();

            InfoPaneel.Text = "";

            int nJärgmineNumber = 1;
            bool bNumberLoetud = false;
            bool bAegLoetud = false;

            string strAeg = "";
            string strTekst = "";

            Encoding kodeering = Encoding.Default;
            if (m_nKodeering == 1)
            {
                kodeering = Encoding.Unicode;
            }
            else if (m_nKodeering == 2)
            {
                kodeering = Encoding.UTF8;
            }
            // With the last argument true, a byte order mark in the file overrides the chosen
            // encoding.
            using (StreamReader sr = new StreamReader(strFailinimi,
                                       kodeering, true))
            {
                string strRida = "";
                while ((strRida = sr.ReadLine()) != null)
                {

                    if (bAegLoetud)
                    {
                        if (strRida == "")
                        {
                            bAegLoetud = false;

                            // Paned tekstiinfo
                            REAINFO rea = new REAINFO();
                            rea.m_strAeg = strAeg;
                            rea.m_strTekst = strTekst;
                            m_arrREAINFO.Add(rea);

                        }
                        else
                        {
                            strTekst = strTekst == "" ? strRida : strTekst + " " + strRida;
                        }
                    }
                    else if (bNumberLoetud)
                    {
                        strAeg = strRida;
                        strTekst = "";
                        bAegLoetud = true;

                        bNumberLoetud = false;
                    }
                    else
                    {
                        // Non-numeric lines and numbers other than the expected next one are
                        // ignored, so a block whose number breaks the 1, 2, 3 sequence is skipped.
                        try
                        {
                            int nNumber = int.Parse(strRida);
                            if (nNumber == nJärgmineNumber)
                            {
                                bNumberLoetud = true;
                                nJärgmineNumber++;
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // A last block with no empty line after it is still kept.
                if (bAegLoetud)
                {
                    REAINFO rea = new REAINFO();
                    rea.m_strAeg = strAeg;
                    rea.m_strTekst = strTekst;
                    m_arrREAINFO.Add(rea);
                }

            }

            // Strips each span from a '<' to the next '>', so <i>Tere</i> becomes Tere; a '<' with
            // no later '>' is left in place and ends the loop.
            for (int i = 0; i < m_arrREAINFO.Count; i++)
            {
                REAINFO rea = m_arrREAINFO[i];
                while (true)
                {
                    int esimene = rea.m_strTekst.IndexOf('<');
                    int viimane = esimene == -1 ? -1 : rea.m_strTekst.IndexOf('>', esimene);

                    if (esimene == -1 || viimane == -1)
                    {
                        break;
                    }
                    rea.m_strTekst = rea.m_strTekst.Remove(esimene, viimane + 1 - esimene);

                }

            }

            string strSisu = "";
            for (int y = 0; y < m_arrREAINFO.Count; y++)
            {
                strSisu = strSisu + m_arrREAINFO[y].m_strAeg +
                    " | " + m_arrREAINFO[y].m_strTekst + "\r\n";
            }

            SRTTekst.Text = strSisu;

        }

        private void SRTKodeeringÜksus_Click(object sender, EventArgs e)
        {
            // The current code is preselected, and Valik is stored only on OK; the choice applies
            // on the next load.
            KodeeringDlg kdlg = new KodeeringDlg(m_nKodeering);
            if (kdlg.ShowDialog() == DialogResult.OK)
            {
                m_nKodeering = kdlg.Valik;
            }

        }

        private void SRTPaneHääldeÜksus_Click(object sender, EventArgs e)
        {
            // A second start while the worker is alive does nothing.
            if (m_EsitusLõim != null && m_EsitusLõim.IsAlive)
            {
                return;
            }
            m_EsitusLõim = new Thread(Jookse);
            m_bSulge = false;
            m_EsitusLõim.Start();

        }
              
        private void SRTPeataÜksus_Click(object sender, EventArgs e)
        {
            if (m_EsitusLõim != null)
            {
                // Setting the flag first ends the loop and drops queued status calls; Join waits
                // for the thread to finish before the label is cleared.
                m_bSulge = true;
                m_EsitusLõim.Abort();
                m_EsitusLõim.Join();
                m_EsitusLõim = null;

                InfoPaneel.Text = "";
            }
        }


        public void Jookse()
        {
            string strKataloog = Directory.GetCurrentDirectory();

            Process process = new Process();
            process.StartInfo.FileName = "festival.exe";
            process.StartInfo.Arguments = "--tts haal.txt --language estonian";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.WorkingDirectory = strKataloog;
            process.StartInfo.CreateNoWindow = true;

            // Start times are measured from this moment, so playback begins at the first entry.
            DateTime dtAlgus = DateTime.Now;
            int i = 0;

            while (!m_bSulge)
            {

                if (m_arrREAINFO.Count == i)
                {
                    break;
                }


                REAINFO rea = m_arrREAINFO[i];

                // The start time is the text before the first '-' or '>'. For 00:00:01,000 --> ...
                // this gives 00:00:01,000, which parses as one second once the trailing space is
                // cut and the comma becomes a point.
                string[] words = rea.m_strAeg.Split(new char[] { '-', '>' });
                string strAeg = words[0];               
                if (strAeg.Length > 0 && strAeg.Last() == ' ')
                {
                    strAeg = strAeg.Substring(0, strAeg.Length - 1);
                }
                strAeg = strAeg.Replace(',', '.');

                TimeSpan tsAlgus = TimeSpan.Parse(strAeg);

                TimeSpan tsKulunud = DateTime.Now - dtAlgus;

                // An entry is handled only once its start has passed; if haal.txt cannot be
                // written, the same entry is retried on the next pass.
                if (tsAlgus <= tsKulunud)
                {
                    // lukustustesti kui pike on kirjutatud
                    if (!KasFailLukus(new FileInfo(strKataloog + "\\haal.txt"), rea.m_strTekst))
                    {
                        // Output is read to the end before waiting so the program cannot stall on
                        // a full pipe, and i advances only after the program exits.
                        process.Start();
                        process.StandardOutput.ReadToEnd();
                        process.WaitForExit();
                        i++;
                    }
                }

                Invoke(MuudaDelegeerimine, new Object[] { tsKulunud });

            }

        }

        /// <summary>
        /// Returns false after replacing haal.txt's contents with strTekst in the default encoding,
        /// or true on an IOException such as another process holding the file. FileMode.Open needs
        /// the file to exist, and a missing file also gives true.
        /// </summary>
        private bool KasFailLukus(FileInfo fail, string strTekst)
        {
            FileStream stream = null;
            try
            {
                stream = fail.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                stream.SetLength(0);

                // Hetkel eeldame, et fail pole UNICODE
                byte[] bytesLine = Encoding.Default.GetBytes(strTekst);

                stream.Write(bytesLine, 0, bytesLine.Length);

                return false;
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
                              

        private void RaamAken_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_EsitusLõim != null)
            {
                m_bSulge = true;
                m_EsitusLõim.Abort();
                m_EsitusLõim.Join();
                m_EsitusLõim = null;

                InfoPaneel.Text = "";
            }
        }

        private void AbiMidagiÜksus_Click(object sender, EventArgs e)
        {
            MidagiDlg mdlg = new MidagiDlg();
            mdlg.ShowDialog();
        }

        /// <summary>
        /// Deletes every listed mark and, after each one, halves runs of double spaces, so Tere,
        /// maailm! becomes Tere maailm. The display is then rebuilt the same way as after loading.
        /// </summary>
        private void SRTEemaldaMärgidÜksus_Click(object sender, EventArgs e)
        {
            string[] märgid = {".", ",", ":", ";", "-", "?", "!", "\"", "'","(",")","[","]","<",">","/"};
            string strSisu = "";

            for (int y = 0; y < m_arrREAINFO.Count; y++)
            {
                for (int z = 0; z < märgid.Length; z++)
                {
                    m_arrREAINFO[y].m_strTekst = m_arrREAINFO[y].m_strTekst.Replace(märgid[z], "");
                    m_arrREAINFO[y].m_strTekst = m_arrREAINFO[y].m_strTekst.Replace("  ", " ");
                }
                strSisu = strSisu + m_arrREAINFO[y].m_strAeg +
                    " | " + m_arrREAINFO[y].m_strTekst + "\r\n";
            }

            SRTTekst.Text = strSisu;

        }
       
    }
}
