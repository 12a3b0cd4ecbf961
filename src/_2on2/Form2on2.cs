/*
 * Keeps the match details for a two-versus-two game, saves them in the registry and posts them as
 * an IRC topic built from a template. The constructor builds the form, fills the topic-style list,
 * loads saved values into the boxes and the public static fields, and starts a worker thread that
 * opens the IRC connection. Clicking Set copies every box into the static fields and saves them,
 * fills the chosen template through the shared Templates object, and sends the result to IrcCon.
 * The Exit button and closing the form both end the session through IrcCon.Exit.
 */
using System;
using System.Windows.Forms;
using Topic_Bot.Engine;
using Microsoft.Win32;
using Meebey.SmartIrc4net;

namespace Topic_Bot._2on2
{
    public partial class Form2on2 : Form
    {
        #region Variables

        /// <summary>
        /// These are static, so they outlive any one form instance and can be read without a
        /// reference to it. LoadRegistry and UpdateInput both write them. Until one of those
        /// succeeds for a field, that field stays null.
        /// </summary>
        public static string s_Spielzeit;
        public static string s_AuswTeam;
        public static string s_HeimTeam;
        public static string s_AuswPkte;
        public static string s_HeimPkte;
        public static string s_AuswSpieler1;
        public static string s_HeimSpieler1;
        public static string s_AuswSpieler2;
        public static string s_HeimSpieler2;
        public static string s_FirstScore1;
        public static string s_FirstScore2;
        public static string s_FirstScore3;
        public static string s_FirstScore4;
        public static string s_Type;
        /// <summary>
        /// Supplied by the constructor. Its s_Topic is overwritten on every successful Set click.
        /// </summary>
        Templates tpl;

        #endregion

        #region Handlers

        public Form2on2(Templates TPL)
        {
            this.InitializeComponent();
            this.tpl = TPL;
            // Adds the numbers 1 through Count2on2; for example, a count of 3 gives the entries 1,
            // 2 and 3. These match the 1-based numbers that b_SetTopic compares against.
            for (int i = 1; i < Templates.Count2on2 + 1; i++)
            {
                this.combo_topic.Items.Add(i);
            }
            // Must run after InitializeComponent, because it writes into the controls; saved
            // values replace the designer's default texts.
            this.LoadRegistry();
            // The thread is not marked as a background thread, so it keeps the process alive until
            // IrcCon.Connect returns.
            new System.Threading.Thread(new System.Threading.ThreadStart(IrcHandler)).Start();
        }

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }
        
        private void IrcHandler()
        {
            // Waits one second before connecting; the connect call runs on this worker thread
            // rather than the UI thread.
            System.Threading.Thread.Sleep(1000);
            IrcCon.Connect(IrcCon.Server, IrcCon.Port, IrcCon.Botnick);
        }

        #endregion

        #region Events

        /// <summary>
        /// The name labels are refreshed only on this event and on KeyDown, so they can lag behind
        /// what was typed until the mouse moves over the form.
        /// </summary>
        private void Form2on2_MouseMove(object sender, MouseEventArgs e)
        {
            this.l_awayplayer1.Text = this.in_awayplayer1.Text;
            this.l_awayplayer2.Text = this.in_awayplayer2.Text;
            this.l_homeplayer1.Text = this.in_homeplayer1.Text;
            this.l_homeplayer2.Text = this.in_homeplayer2.Text;
        }

        private void Form2on2_KeyDown(object sender, KeyEventArgs e)
        {
            this.l_awayplayer1.Text = this.in_awayplayer1.Text;
            this.l_awayplayer2.Text = this.in_awayplayer2.Text;
            this.l_homeplayer1.Text = this.in_homeplayer1.Text;
            this.l_homeplayer2.Text = this.in_homeplayer2.Text;
        }

        private void b_Exit_Click(object sender, EventArgs e)
        {
            IrcCon.Exit();
        }

        private void b_SetTopic_Click(object sender, EventArgs e)
        {
            // Acts only when the combo text equals one of the listed numbers exactly. Text such as
            // "02", " 2" or a number past Count2on2 matches nothing, so nothing is saved, logged
            // or sent.
            for (int i = 1; i < Templates.Count2on2 + 1; i++)
            {
                if (this.combo_topic.Text == i.ToString())
                {
                    this.rich_logging.Text = this.rich_logging.Text + "\r\n\r\nUpdating data.";
                    // Runs before the topic is built, so the static fields hold the current box
                    // contents.
                    this.UpdateInput();
                    // The 1-based choice is shifted to a 0-based index; choosing "2" takes entry
                    // 1.
                    this.tpl.s_Topic = Convert.ToString(Templates.hash_2on2TPLs[i-1]);
                    IrcCon.SetTopic(this.tpl.TPLEinbauen2on2(tpl.s_Topic));
                    this.rich_logging.Text = this.rich_logging.Text + "\r\n\r\nTopic created.";
                }
            }
        }

        #endregion

        #region Registry

        /// <summary>
        /// Each GetValue returns null for a value that is missing, and the ToString call then
        /// throws. The empty catch stops loading at that point, so that box and every box after it
        /// keep their designer defaults. On a first run, for example, Playtime2on2 is missing, so
        /// nothing is loaded and all the statics stay null. The same happens if HKLM\SOFTWARE
        /// cannot be opened for writing.
        /// </summary>
        public void LoadRegistry()
        {
            try
            {
                RegistryKey reg;
                reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                //create SyraTor subkey is not exist (this will be our regkey)
                reg.CreateSubKey("SyraTor");
                //Create Topicbot subkey is not exist (this will be our regkey folder)
                reg.CreateSubKey("SyraTor\\Topicbot");
                //open the registry key we have just created/or open existing registry for usage
                reg = reg.OpenSubKey("SyraTor\\Topicbot", true);
                //Assign Saved values from Registry
                this.in_Gametime.Text = s_Spielzeit = reg.GetValue("Playtime2on2").ToString();
                this.combo_type.Text = s_Type = reg.GetValue("Gametype2on2").ToString();
                this.in_secondscoreteam.Text = s_AuswPkte = reg.GetValue("AwayScore2on2").ToString();
                this.in_firstscoreteam.Text = s_HeimPkte = reg.GetValue("HomeScore2on2").ToString();
                this.in_awayteam.Text = s_AuswTeam = reg.GetValue("AwayTeam2on2").ToString();
                this.in_hometeam.Text = s_HeimTeam = reg.GetValue("HomeTeam2on2").ToString();
                this.in_awayplayer1.Text = s_AuswSpieler1 = reg.GetValue("AwayPlayer12on2").ToString();
                this.in_awayplayer2.Text = s_AuswSpieler2 = reg.GetValue("AwayPlayer22on2").ToString();
                this.in_homeplayer1.Text = s_HeimSpieler1 = reg.GetValue("HomePlayer12on2").ToString();
                this.in_homeplayer2.Text = s_HeimSpieler2 = reg.GetValue("HomePlayer22on2").ToString();
                this.in_firstscore1.Text = s_FirstScore1 = reg.GetValue("FirstScore12on2").ToString();
                this.in_firstscore2.Text = s_FirstScore2 = reg.GetValue("FirstScore22on2").ToString();
                this.in_firstscore3.Text = s_FirstScore3 = reg.GetValue("FirstScore32on2").ToString();
                this.in_firstscore4.Text = s_FirstScore4 = reg.GetValue("FirstScore42on2").ToString();
            }
            catch
            {
            }
        }

        private void UpdateInput()
        {
            // Any failure, such as no write access to LocalMachine, is swallowed here. The statics
            // are set first, so the topic is still built from the boxes; only saving is lost.
            try
            {
                //set registry values to InputBox contents
                s_Spielzeit = this.in_Gametime.Text;
                s_Type = this.combo_type.Text;
                s_AuswPkte = this.in_secondscoreteam.Text;
                s_HeimPkte = this.in_firstscoreteam.Text;
                s_AuswTeam = this.in_awayteam.Text;
                s_HeimTeam = this.in_hometeam.Text;
                s_AuswSpieler1 = this.in_awayplayer1.Text;
                s_AuswSpieler2 = this.in_awayplayer2.Text;
                s_HeimSpieler1 = this.in_homeplayer1.Text;
                s_HeimSpieler2 = this.in_homeplayer2.Text;
                s_FirstScore1 = this.in_firstscore1.Text;
                s_FirstScore2 = this.in_firstscore2.Text;
                s_FirstScore3 = this.in_firstscore3.Text;
                s_FirstScore4 = this.in_firstscore4.Text;
                // This is the same key that LoadRegistry reads. The value names written here must
                // match its names exactly, or the saved values will not load back on the next
                // start.
                RegistryKey reg;
                reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                //create SyraTor subkey is not exist (this will be our regkey)
                reg.CreateSubKey("SyraTor");
                //Create Topicbot subkey is not exist (this will be our regkey folder)
                reg.CreateSubKey("SyraTor\\Topicbot");
                //open the registry key we have just created/or open existing registry for usage
                reg = reg.OpenSubKey("SyraTor\\Topicbot", true);
                //write new values to Registry
                reg.SetValue("Gametype2on2", s_Type);
                reg.SetValue("Playtime2on2", s_Spielzeit);
                reg.SetValue("HomeTeam2on2", s_HeimTeam);
                reg.SetValue("AwayTeam2on2", s_AuswTeam);
                reg.SetValue("HomeScore2on2", s_HeimPkte);
                reg.SetValue("AwayScore2on2", s_AuswPkte);
                reg.SetValue("HomePlayer12on2", s_HeimSpieler1);
                reg.SetValue("HomePlayer22on2", s_HeimSpieler2);
                reg.SetValue("AwayPlayer12on2", s_AuswSpieler1);
                reg.SetValue("AwayPlayer22on2", s_AuswSpieler2);
                reg.SetValue("FirstScore12on2", s_FirstScore1);
                reg.SetValue("FirstScore22on2", s_FirstScore2);
                reg.SetValue("FirstScore32on2", s_FirstScore3);
                reg.SetValue("FirstScore42on2", s_FirstScore4);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Ends the IRC session in the same way as the Exit button.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            IrcCon.Exit();
        }
    }
}
