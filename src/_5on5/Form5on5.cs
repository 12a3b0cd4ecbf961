/*
 * Collects the data of a five-against-five match and sends it to IRC as a topic built from a
 * numbered template: match type, playtime, both team names and totals, and five player names per
 * side with a score per player. The constructor builds the controls, lists the template numbers,
 * restores the last saved values from the registry and starts the IRC connection on its own
 * thread. "Load data!" downloads a match page and scrapes team and player names into the boxes.
 * "Set!" copies every box into the public static fields and saves them under the registry key
 * LoadRegistry reads. It then hands the chosen template to Engine.Templates and Engine.IrcCon. The
 * match-type handlers show or hide the link controls and keep IrcCon.s_Matchlink in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Meebey.SmartIrc4net;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace Topic_Bot._5on5
{
    /// <summary>
    /// All match values live in public static fields, so every instance of this form shares them,
    /// and they keep the last copied values for the life of the process.
    /// </summary>
    public class Form5on5 : Form
    {
        /// <summary>
        /// Home player names 1 to 5, row for row with in_homeplayer1..5. In this form only
        /// UpdateInput and LoadRegistry write them, so names scraped into the boxes reach these
        /// fields only when Set! is pressed.
        /// </summary>
        public static string s_HeimSpieler1;
        public static string s_HeimSpieler2;
        public static string s_HeimSpieler3;
        public static string s_HeimSpieler4;
        public static string s_HeimSpieler5;

        /// <summary>
        /// Away player names, numbered like the away boxes.
        /// </summary>
        public static string s_AuswSpieler1;
        public static string s_AuswSpieler2;
        public static string s_AuswSpieler3;
        public static string s_AuswSpieler4;
        public static string s_AuswSpieler5;

        /// <summary>
        /// Per-player scores for the home side, one per row; their boxes start as "0:0".
        /// </summary>
        public static string s_FirstScore1;
        public static string s_FirstScore2;
        public static string s_FirstScore3;
        public static string s_FirstScore4;
        public static string s_FirstScore5;

        /// <summary>
        /// Away-side counterpart of the first scores, row for row.
        /// </summary>
        public static string s_SecondScore1;
        public static string s_SecondScore2;
        public static string s_SecondScore3;
        public static string s_SecondScore4;
        public static string s_SecondScore5;

        /// <summary>
        /// Team totals; their boxes start as "0".
        /// </summary>
        public static string s_HeimPkte;
        public static string s_AuswPkte;

        /// <summary>
        /// Playtime and match type exactly as typed, with no parsing or format check.
        /// </summary>
        public static string s_Spielzeit;
        public static string s_Type;

        public static string s_HeimTeam;
        public static string s_AuswTeam;

        /// <summary>
        /// Template engine passed in by the caller; Set! uses it to fill in the chosen topic
        /// template.
        /// </summary>
        Engine.Templates tpl;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button b_data;
        private System.Windows.Forms.Button b_Exit;
        private System.Windows.Forms.Button b_SetTopic;
        private System.Windows.Forms.ComboBox combo_topic;
        public System.Windows.Forms.ComboBox combo_type;
        private System.Windows.Forms.GroupBox gb_Away;
        private System.Windows.Forms.GroupBox gb_Home;
        private System.Windows.Forms.GroupBox gb_Standart;
        public System.Windows.Forms.TextBox in_awayplayer1;
        public System.Windows.Forms.TextBox in_awayplayer2;
        public System.Windows.Forms.TextBox in_awayplayer3;
        public System.Windows.Forms.TextBox in_awayplayer4;
        public System.Windows.Forms.TextBox in_awayplayer5;
        public System.Windows.Forms.TextBox in_awayteam;
        public System.Windows.Forms.TextBox in_firstscore1;
        public System.Windows.Forms.TextBox in_firstscore2;
        public System.Windows.Forms.TextBox in_firstscore3;
        public System.Windows.Forms.TextBox in_firstscore4;
        public System.Windows.Forms.TextBox in_firstscore5;
        public System.Windows.Forms.TextBox in_firstscoreteam;
        public System.Windows.Forms.TextBox in_Gametime;
        public System.Windows.Forms.TextBox in_homeplayer1;
        public System.Windows.Forms.TextBox in_homeplayer2;
        public System.Windows.Forms.TextBox in_homeplayer3;
        public System.Windows.Forms.TextBox in_homeplayer4;
        public System.Windows.Forms.TextBox in_homeplayer5;
        public System.Windows.Forms.TextBox in_hometeam;
        public System.Windows.Forms.TextBox in_matchlink;
        public System.Windows.Forms.TextBox in_secondscore1;
        public System.Windows.Forms.TextBox in_secondscore2;
        public System.Windows.Forms.TextBox in_secondscore3;
        public System.Windows.Forms.TextBox in_secondscore4;
        public System.Windows.Forms.TextBox in_secondscore5;
        public System.Windows.Forms.TextBox in_secondscoreteam;
        private System.Windows.Forms.Label l_matchlink;
        private System.Windows.Forms.Label l_Names1;
        private System.Windows.Forms.Label l_Names2;
        private System.Windows.Forms.Label l_Scores1;
        private System.Windows.Forms.Label l_Scores2;
        private System.Windows.Forms.Label l_spielzeit;
        private System.Windows.Forms.Label l_wartype;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox rich_logging;

        /// <summary>
        /// The order matters: the controls must exist before the combo list and LoadRegistry can
        /// touch them. LoadRegistry setting combo_type.Text raises TextChanged, which fixes the
        /// link controls' visibility for the restored type.
        /// </summary>
        public Form5on5(Engine.Templates TPL)
        {
            InitializeComponent();
            tpl = TPL;
            // Offers template numbers 1..Count5on5 as items; b_SetTopic_Click loops over the same
            // range, so the two must agree. With a count of zero the list stays empty and Set!
            // does nothing.
            for (int i = 1; i <Engine.Templates.Count5on5 + 1; i++)
            {
                combo_topic.Items.Add(i);
            }
            LoadRegistry();
            // This is a foreground thread, so the process waits for IrcHandler to return even if
            // the window is closed first.
            new Thread(new ThreadStart(IrcHandler)).Start();
        }
        private void IrcHandler()
        {
            // The connect starts about one second after the form is built; it runs off the UI
            // thread, so the form stays responsive meanwhile.
            Thread.Sleep(1000);
            
            Topic_Bot.Engine.IrcCon.Connect(Topic_Bot.Engine.IrcCon.Server, Topic_Bot.Engine.IrcCon.Port, Topic_Bot.Engine.IrcCon.Botnick);
        }
        /// <summary>
        /// Called from b_SetTopic_Click just before the template is filled, so the static fields
        /// carry the current box texts at that point.
        /// </summary>
        private void UpdateInput()
        {
            try
            {
                s_Spielzeit = in_Gametime.Text;
                s_Type = combo_type.Text;
                s_AuswPkte = in_secondscoreteam.Text;
                s_HeimPkte = in_firstscoreteam.Text;
                s_AuswTeam = in_awayteam.Text;
                s_HeimTeam = in_hometeam.Text;

                s_AuswSpieler1 = in_awayplayer1.Text;
                s_AuswSpieler2 = in_awayplayer2.Text;
                s_AuswSpieler3 = in_awayplayer3.Text;
                s_AuswSpieler4 = in_awayplayer4.Text;
                s_AuswSpieler5 = in_awayplayer5.Text;

                s_HeimSpieler1 = in_homeplayer1.Text;
                s_HeimSpieler2 = in_homeplayer2.Text;
                s_HeimSpieler3 = in_homeplayer3.Text;
                s_HeimSpieler4 = in_homeplayer4.Text;
                s_HeimSpieler5 = in_homeplayer5.Text;

                s_FirstScore1 = in_firstscore1.Text;
                s_FirstScore2 = in_firstscore2.Text;
                s_FirstScore3 = in_firstscore3.Text;
                s_FirstScore4 = in_firstscore4.Text;
                s_FirstScore5 = in_firstscore5.Text;

                s_SecondScore1 = in_secondscore1.Text;
                s_SecondScore2 = in_secondscore2.Text;
                s_SecondScore3 = in_secondscore3.Text;
                s_SecondScore4 = in_secondscore4.Text;
                s_SecondScore5 = in_secondscore5.Text;

                // This writes under HKLM\SOFTWARE, which normally needs admin rights. Any failure
                // here is swallowed; the static fields above are already copied.
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                // CreateSubKey makes each level if it is missing and leaves an existing one alone.
                // Its returned key is discarded, so the path is reopened writable on the next
                // line.
                regkey.CreateSubKey("SyraTor");
                regkey.CreateSubKey("SyraTor\\Topicbot");
                regkey = regkey.OpenSubKey("SyraTor\\Topicbot", true);

                // These value names mirror the ones read in LoadRegistry; renaming one on either
                // side means the other no longer finds it. Each value is stored as a string.
                regkey.SetValue("Gametype5on5", s_Type);
                regkey.SetValue("Playtime5on5", s_Spielzeit);
                regkey.SetValue("HomeTeam5on5", s_HeimTeam);
                regkey.SetValue("AwayTeam5on5", s_AuswTeam);
                regkey.SetValue("HomeScore5on5", s_HeimPkte);
                regkey.SetValue("AwayScore5on5", s_AuswPkte);

                regkey.SetValue("HomePlayer15on5", s_HeimSpieler1);
                regkey.SetValue("HomePlayer25on5", s_HeimSpieler2);
                regkey.SetValue("HomePlayer35on5", s_HeimSpieler3);
                regkey.SetValue("HomePlayer45on5", s_HeimSpieler4);
                regkey.SetValue("HomePlayer55on5", s_HeimSpieler5);

                regkey.SetValue("AwayPlayer15on5", s_AuswSpieler1);
                regkey.SetValue("AwayPlayer25on5", s_AuswSpieler2);
                regkey.SetValue("AwayPlayer35on5", s_AuswSpieler3);
                regkey.SetValue("AwayPlayer45on5", s_AuswSpieler4);
                regkey.SetValue("AwayPlayer55on5", s_AuswSpieler5);

                regkey.SetValue("FirstScore15on5", s_FirstScore1);
                regkey.SetValue("FirstScore25on5", s_FirstScore2);
                regkey.SetValue("FirstScore35on5", s_FirstScore3);
                regkey.SetValue("FirstScore45on5", s_FirstScore4);
                regkey.SetValue("FirstScore55on5", s_FirstScore5);

                regkey.SetValue("SecondScore15on5", s_SecondScore1);
                regkey.SetValue("SecondScore25on5", s_SecondScore2);
                regkey.SetValue("SecondScore35on5", s_SecondScore3);
                regkey.SetValue("SecondScore45on5", s_SecondScore4);
                regkey.SetValue("SecondScore55on5", s_SecondScore5);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Restores both the boxes and the static fields in one pass; it is called once, from the
        /// constructor.
        /// </summary>
        public void LoadRegistry()
        {
            try
            {
                // A key that can't be opened ends loading like a missing value below.
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                regkey.CreateSubKey("SyraTor");
                regkey.CreateSubKey("SyraTor\\Topicbot");
                regkey = regkey.OpenSubKey("SyraTor\\Topicbot", true);
                // GetValue returns null for a value never written, and ToString on it throws, so
                // on a first run nothing loads and the designer defaults stay. Loading stops at
                // the first missing value: fields before it are restored, later ones keep their
                // defaults. Example: if only Playtime5on5 exists, the playtime is restored and the
                // match type stays "EAS 5on5".
                in_Gametime.Text = s_Spielzeit = regkey.GetValue("Playtime5on5").ToString();
                // Assigning combo_type.Text raises TextChanged, which shows or hides the match
                // link controls for the restored type.
                combo_type.Text = s_Type = regkey.GetValue("Gametype5on5").ToString();

                in_secondscoreteam.Text = s_AuswPkte = regkey.GetValue("AwayScore5on5").ToString();
                in_firstscoreteam.Text = s_HeimPkte = regkey.GetValue("HomeScore5on5").ToString();
                in_awayteam.Text = s_AuswTeam = regkey.GetValue("AwayTeam5on5").ToString();
                in_hometeam.Text = s_HeimTeam = regkey.GetValue("HomeTeam5on5").ToString();

                in_awayplayer1.Text = s_AuswSpieler1 = regkey.GetValue("AwayPlayer15on5").ToString();
                in_awayplayer2.Text = s_AuswSpieler2 = regkey.GetValue("AwayPlayer25on5").ToString();
                in_awayplayer3.Text = s_AuswSpieler3 = regkey.GetValue("AwayPlayer35on5").ToString();
                in_awayplayer4.Text = s_AuswSpieler4 = regkey.GetValue("AwayPlayer45on5").ToString();
                in_awayplayer5.Text = s_AuswSpieler5 = regkey.GetValue("AwayPlayer55on5").ToString();
                in_homeplayer1.Text = s_HeimSpieler1 = regkey.GetValue("HomePlayer15on5").ToString();
                in_homeplayer2.Text = s_HeimSpieler2 = regkey.GetValue("HomePlayer25on5").ToString();
                in_homeplayer3.Text = s_HeimSpieler3 = regkey.GetValue("HomePlayer35on5").ToString();
                in_homeplayer4.Text = s_HeimSpieler4 = regkey.GetValue("HomePlayer45on5").ToString();
                in_homeplayer5.Text = s_HeimSpieler5 = regkey.GetValue("HomePlayer55on5").ToString();

                in_firstscore1.Text = s_FirstScore1 = regkey.GetValue("FirstScore15on5").ToString();
                in_firstscore2.Text = s_FirstScore2 = regkey.GetValue("FirstScore25on5").ToString();
                in_firstscore3.Text = s_FirstScore3 = regkey.GetValue("FirstScore35on5").ToString();
                in_firstscore4.Text = s_FirstScore4 = regkey.GetValue("FirstScore45on5").ToString();
                in_firstscore5.Text = s_FirstScore5 = regkey.GetValue("FirstScore55on5").ToString();

                in_secondscore1.Text = s_SecondScore1 = regkey.GetValue("SecondScore15on5").ToString();
                in_secondscore2.Text = s_SecondScore2 = regkey.GetValue("SecondScore25on5").ToString();
                in_secondscore3.Text = s_SecondScore3 = regkey.GetValue("SecondScore35on5").ToString();
                in_secondscore4.Text = s_SecondScore4 = regkey.GetValue("SecondScore45on5").ToString();
                in_secondscore5.Text = s_SecondScore5 = regkey.GetValue("SecondScore55on5").ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scrapes a match page line by line for home player rows, away player rows and a title
        /// block giving both team names. It writes only to the boxes; the static fields and the
        /// registry change only when Set! is pressed.
        /// </summary>
        private void b_data_Click(object sender, EventArgs e)
        {
            StreamReader dat = null;
            try
            {
                WebClient webClient = new WebClient();
                // The page is saved as Names.dat in the current working directory, replacing any
                // file of that name. A bad URL or a failed download lands in the catch below.
                webClient.DownloadFile(in_matchlink.Text, "Names.dat");

                dat = new StreamReader("Names.dat");
                string line = "";
                string cut = "";
                int count_hplayer = 0;
                string cut2 = "";
                int count_aplayer = 0;
                int count_title = 1;
                bool hometitle = false;

                // Each line is checked against all three patterns in turn, and the end-of-stream
                // test comes after that, so the last line is still examined. An empty download
                // makes the first ReadLine return null, and the Contains call then throws into the
                // catch.
                while (true)
                {
                    line = dat.ReadLine();
                    // Matches a home row cell; the cap of five rows stops later matching cells
                    // from overwriting the boxes. Example: <td width="30%" align="right">Name</td>
                    // loses everything through the first '>', then its last five characters
                    // "</td>", leaving "Name".
                    if (line.Contains("<td width=\"30%\" align=\"right\">") && count_hplayer < 5)
                    {
                        // A row saying unknown ends the whole scan. Boxes filled so far keep their
                        // new text, and the file is still closed and deleted after the loop.
                        if(line.Contains("unknown"))
                        {
                            MessageBox.Show("Lineup is unknown yet!", "Topicbot");
                            break;
                        }
                        count_hplayer++;
                        line = line.Remove(0, line.IndexOf(">") + 1);
                        cut = line.Remove(line.Length - 5);
                        if (count_hplayer == 1)
                        {
                            in_homeplayer1.Text = cut;
                        }
                        else if (count_hplayer == 2)
                        {
                            in_homeplayer2.Text = cut;
                        }
                        else if (count_hplayer == 3)
                        {
                            in_homeplayer3.Text = cut;
                        } 
                        else if (count_hplayer == 4)
                        {
                            in_homeplayer4.Text = cut;
                        }
                        else if (count_hplayer == 5)
                        {
                            in_homeplayer5.Text = cut;
                        }
                    }
                    // Away cells lack the align attribute, so this pattern never matches a home
                    // row, where a space rather than '>' follows the width. It is tested against
                    // the line as already trimmed by the home branch. The stripping is the same as
                    // for home rows.
                    if (line.Contains("<td width=\"30%\">") && count_aplayer < 5)
                    {
                        if (line.Contains("unknown"))
                        {
                            MessageBox.Show("Lineup is unknown yet!", "Topicbot");
                            break;
                        }
                        count_aplayer++;
                        line = line.Remove(0, line.IndexOf(">") + 1);
                        cut2 = line.Remove(line.Length - 5);
                        if (count_aplayer == 1)
                        {
                            in_awayplayer1.Text = cut2;
                        }
                        else if (count_aplayer == 2)
                        {
                            in_awayplayer2.Text = cut2;
                        }
                        else if (count_aplayer == 3)
                        {
                            in_awayplayer3.Text = cut2;
                        }
                        else if (count_aplayer == 4)
                        {
                            in_awayplayer4.Text = cut2;
                        }
                        else if (count_aplayer == 5)
                        {
                            in_awayplayer5.Text = cut2;
                        }
                    }
                    // The home team is everything after the TitleB"> marker to the end of the
                    // line. Setting hometitle makes the following lines count: count_title starts
                    // at 1, the next line makes it 2, and the one after makes it 3, which is the
                    // away team line.
                    if (line.Contains("<div style=\"margin-bottom:20px;\" align=\"center\"><div class=\"TitleB\">"))
                    {
                        in_hometeam.Text = line.Remove(0, line.IndexOf("TitleB\">") + 8);
                        hometitle = true;
                    }
                    else if (hometitle == true)
                    {
                        // count_title is never reset, so a later title line can set the home team
                        // again but no longer reaches 3 to set the away team.
                        count_title++;
                        if (count_title == 3)
                        {
                            // The away team line loses its first 3 and last 12 characters; a line
                            // shorter than that throws into the catch.
                            line = line.Remove(0, 3);
                            in_awayteam.Text = line.Remove(line.Length - 12);
                            hometitle = false;
                        }
                    }
                    if (dat.EndOfStream == true)
                    {
                        break;
                    }
                }
                // The reader must be closed before the delete, or the file would still be open.
                // Setting dat to null keeps the catch from closing it a second time if the delete
                // throws.
                dat.Close();
                dat = null;
                if (File.Exists("Names.dat"))
                {
                    File.Delete("Names.dat");
                }
            }
            catch (Exception ex)
            {
                if (dat != null)
                    dat.Close();
                // Every failure ends here with the exception message, whether from the download,
                // the read or the string trimming. Boxes already filled keep their text.
                MessageBox.Show("Error: Maybe the ESL site is down.\n\nException: " + ex.Message, "Topicbot");
            }
        }

        /// <summary>
        /// Only an exact match of combo_topic.Text with a number from 1 to Count5on5 does anything.
        /// Text such as "01" or an empty box leaves the topic unchanged and logs nothing.
        /// </summary>
        private void b_SetTopic_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < Engine.Templates.Count5on5 + 1; i++)
            {
                if (combo_topic.Text == i.ToString())
                {
                    rich_logging.Text += "\r\n\r\nUpdating data.";
                    // Runs before the template is filled, so the static fields and the registry
                    // hold the current box values.
                    UpdateInput();
                    // Template numbers are 1-based in the combo and 0-based in hash_5on5TPLs:
                    // choosing 2 takes element 1.
                    tpl.s_Topic = Convert.ToString(Engine.Templates.hash_5on5TPLs[i - 1]);
                    Engine.IrcCon.SetTopic(tpl.TPLEinbauen5on5(tpl.s_Topic));
                    rich_logging.Text += "\r\n\r\nTopic created.";
                }
            }
        }

        /// <summary>
        /// Closing the window ends the IRC connection through IrcCon.Exit.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            Topic_Bot.Engine.IrcCon.Exit();
        }

        private void b_Exit_Click(object sender, EventArgs e)
        {
            // Only ends the IRC connection; the form itself stays open.
            Topic_Bot.Engine.IrcCon.Exit();
        }

        /// <summary>
        /// Match types naming EAS, EPS, ENC or ESL show the match link and load controls.
        /// </summary>
        private void combo_type_TextChanged(object sender, EventArgs e)
        {
            // Each casing is listed separately because Contains is case-sensitive. "ESL.eu" or
            // "EPS Saison" shows the controls, while "Funwar" or a mixed form such as "eSl" hides
            // them.
            if (combo_type.Text.Contains("EAS") || combo_type.Text.Contains("EPS") || combo_type.Text.Contains("Eas") || combo_type.Text.Contains("Eps") || combo_type.Text.Contains("eas") || combo_type.Text.Contains("eps") || combo_type.Text.Contains("ENC") || combo_type.Text.Contains("Enc") || combo_type.Text.Contains("enc") || combo_type.Text.Contains("ESL") || combo_type.Text.Contains("Esl") || combo_type.Text.Contains("esl"))
            {
                l_matchlink.Visible = true;
                in_matchlink.Visible = true;
                b_data.Visible = true;
            }
            else
            {
                l_matchlink.Visible = false;
                in_matchlink.Visible = false;
                b_data.Visible = false;
            }
        }

        /// <summary>
        /// Besides toggling the link controls, this handler and combo_type_MouseLeave set the link
        /// passed to the IRC side; combo_type_MouseLeave also runs when the link box changes.
        /// </summary>
        private void combo_type_KeyUp(object sender, KeyEventArgs e)
        {
            if (combo_type.Text.Contains("EAS") || combo_type.Text.Contains("EPS") || combo_type.Text.Contains("Eas") || combo_type.Text.Contains("Eps") || combo_type.Text.Contains("eas") || combo_type.Text.Contains("eps") || combo_type.Text.Contains("ENC") || combo_type.Text.Contains("Enc") || combo_type.Text.Contains("enc") || combo_type.Text.Contains("ESL") || combo_type.Text.Contains("Esl") || combo_type.Text.Contains("esl"))
            {
                l_matchlink.Visible = true;
                in_matchlink.Visible = true;
                b_data.Visible = true;
            }
            else
            {
                l_matchlink.Visible = false;
                in_matchlink.Visible = false;
                b_data.Visible = false;
            }
            if (b_data.Visible == true)
            {
                // The link text is taken at the key press or mouse leave, and on each edit of the
                // link box.
                Topic_Bot.Engine.IrcCon.s_Matchlink = in_matchlink.Text;
            }
            else
            {
                // While the link controls are hidden, IrcCon gets this fixed text instead of the
                // link box content.
                Topic_Bot.Engine.IrcCon.s_Matchlink = "There is no matchlink.";
            }
        }

        /// <summary>
        /// The sender is never read, so this body also serves as in_matchlink's TextChanged handler
        /// and keeps s_Matchlink current as the link is typed.
        /// </summary>
        private void combo_type_MouseLeave(object sender, EventArgs e)
        {
            if (combo_type.Text.Contains("EAS") || combo_type.Text.Contains("EPS") || combo_type.Text.Contains("Eas") || combo_type.Text.Contains("Eps") || combo_type.Text.Contains("eas") || combo_type.Text.Contains("eps") || combo_type.Text.Contains("ENC") || combo_type.Text.Contains("Enc") || combo_type.Text.Contains("enc") || combo_type.Text.Contains("ESL") || combo_type.Text.Contains("Esl") || combo_type.Text.Contains("esl"))
            {
                l_matchlink.Visible = true;
                in_matchlink.Visible = true;
                b_data.Visible = true;
            }
            else
            {
                l_matchlink.Visible = false;
                in_matchlink.Visible = false;
                b_data.Visible = false;
            }
            if (b_data.Visible == true)
            {
                Topic_Bot.Engine.IrcCon.s_Matchlink = in_matchlink.Text;
            }
            else
            {
                Topic_Bot.Engine.IrcCon.s_Matchlink = "There is no matchlink.";
            }
        }

        /// <summary>
        /// TextUpdate fires as the user types in the combo. It sets only visibility and leaves
        /// s_Matchlink to KeyUp, MouseLeave and the link box.
        /// </summary>
        private void combo_type_TextUpdate(object sender, EventArgs e)
        {
            if (combo_type.Text.Contains("EAS") || combo_type.Text.Contains("EPS") || combo_type.Text.Contains("Eas") || combo_type.Text.Contains("Eps") || combo_type.Text.Contains("eas") || combo_type.Text.Contains("eps") || combo_type.Text.Contains("ENC") || combo_type.Text.Contains("Enc") || combo_type.Text.Contains("enc") || combo_type.Text.Contains("ESL") || combo_type.Text.Contains("Esl") || combo_type.Text.Contains("esl"))
            {
                l_matchlink.Visible = true;
                in_matchlink.Visible = true;
                b_data.Visible = true;
            }
            else
            {
                l_matchlink.Visible = false;
                in_matchlink.Visible = false;
                b_data.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then the base form, which
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds, places and wires all controls. Default texts are set before the handlers are
        /// attached, so they raise no handler during the build, and the link controls start visible
        /// until a combo_type text change runs the visibility check. in_matchlink.TextChanged is
        /// wired to combo_type_MouseLeave. combo_type gets four handlers: MouseLeave, KeyUp,
        /// TextChanged and TextUpdate.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5on5));
            this.b_SetTopic = new System.Windows.Forms.Button();
            this.gb_Home = new System.Windows.Forms.GroupBox();
            this.l_Scores1 = new System.Windows.Forms.Label();
            this.l_Names1 = new System.Windows.Forms.Label();
            this.in_firstscoreteam = new System.Windows.Forms.TextBox();
            this.in_firstscore5 = new System.Windows.Forms.TextBox();
            this.in_firstscore4 = new System.Windows.Forms.TextBox();
            this.in_firstscore3 = new System.Windows.Forms.TextBox();
            this.in_firstscore2 = new System.Windows.Forms.TextBox();
            this.in_firstscore1 = new System.Windows.Forms.TextBox();
            this.in_hometeam = new System.Windows.Forms.TextBox();
            this.in_homeplayer5 = new System.Windows.Forms.TextBox();
            this.in_homeplayer4 = new System.Windows.Forms.TextBox();
            this.in_homeplayer3 = new System.Windows.Forms.TextBox();
            this.in_homeplayer2 = new System.Windows.Forms.TextBox();
            this.in_homeplayer1 = new System.Windows.Forms.TextBox();
            this.b_Exit = new System.Windows.Forms.Button();
            this.gb_Away = new System.Windows.Forms.GroupBox();
            this.l_Scores2 = new System.Windows.Forms.Label();
            this.l_Names2 = new System.Windows.Forms.Label();
            this.in_secondscore5 = new System.Windows.Forms.TextBox();
            this.in_secondscoreteam = new System.Windows.Forms.TextBox();
            this.in_secondscore4 = new System.Windows.Forms.TextBox();
            this.in_secondscore3 = new System.Windows.Forms.TextBox();
            this.in_secondscore2 = new System.Windows.Forms.TextBox();
            this.in_secondscore1 = new System.Windows.Forms.TextBox();
            this.in_awayteam = new System.Windows.Forms.TextBox();
            this.in_awayplayer5 = new System.Windows.Forms.TextBox();
            this.in_awayplayer4 = new System.Windows.Forms.TextBox();
            this.in_awayplayer3 = new System.Windows.Forms.TextBox();
            this.in_awayplayer2 = new System.Windows.Forms.TextBox();
            this.in_awayplayer1 = new System.Windows.Forms.TextBox();
            this.rich_logging = new System.Windows.Forms.TextBox();
            this.gb_Standart = new System.Windows.Forms.GroupBox();
            this.b_data = new System.Windows.Forms.Button();
            this.in_matchlink = new System.Windows.Forms.TextBox();
            this.l_matchlink = new System.Windows.Forms.Label();
            this.combo_topic = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.in_Gametime = new System.Windows.Forms.TextBox();
            this.combo_type = new System.Windows.Forms.ComboBox();
            this.l_wartype = new System.Windows.Forms.Label();
            this.l_spielzeit = new System.Windows.Forms.Label();
            this.gb_Home.SuspendLayout();
            this.gb_Away.SuspendLayout();
            this.gb_Standart.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_SetTopic
            // 
            this.b_SetTopic.Location = new System.Drawing.Point(296, 455);
            this.b_SetTopic.Name = "b_SetTopic";
            this.b_SetTopic.Size = new System.Drawing.Size(75, 23);
            this.b_SetTopic.TabIndex = 30;
            this.b_SetTopic.Text = "Set!";
            this.b_SetTopic.UseVisualStyleBackColor = true;
            this.b_SetTopic.Click += new System.EventHandler(this.b_SetTopic_Click);
            // 
            // gb_Home
            // 
            this.gb_Home.Controls.Add(this.l_Scores1);
            this.gb_Home.Controls.Add(this.l_Names1);
            this.gb_Home.Controls.Add(this.in_firstscoreteam);
            this.gb_Home.Controls.Add(this.in_firstscore5);
            this.gb_Home.Controls.Add(this.in_firstscore4);
            this.gb_Home.Controls.Add(this.in_firstscore3);
            this.gb_Home.Controls.Add(this.in_firstscore2);
            this.gb_Home.Controls.Add(this.in_firstscore1);
            this.gb_Home.Controls.Add(this.in_hometeam);
            this.gb_Home.Controls.Add(this.in_homeplayer5);
            this.gb_Home.Controls.Add(this.in_homeplayer4);
            this.gb_Home.Controls.Add(this.in_homeplayer3);
            this.gb_Home.Controls.Add(this.in_homeplayer2);
            this.gb_Home.Controls.Add(this.in_homeplayer1);
            this.gb_Home.Location = new System.Drawing.Point(15, 120);
            this.gb_Home.Name = "gb_Home";
            this.gb_Home.Size = new System.Drawing.Size(175, 230);
            this.gb_Home.TabIndex = 102;
            this.gb_Home.TabStop = false;
            this.gb_Home.Text = "Home";
            // 
            // l_Scores1
            // 
            this.l_Scores1.AutoSize = true;
            this.l_Scores1.Location = new System.Drawing.Point(126, 16);
            this.l_Scores1.Name = "l_Scores1";
            this.l_Scores1.Size = new System.Drawing.Size(43, 13);
            this.l_Scores1.TabIndex = 109;
            this.l_Scores1.Text = "Scores:";
            // 
            // l_Names1
            // 
            this.l_Names1.AutoSize = true;
            this.l_Names1.Location = new System.Drawing.Point(6, 16);
            this.l_Names1.Name = "l_Names1";
            this.l_Names1.Size = new System.Drawing.Size(43, 13);
            this.l_Names1.TabIndex = 108;
            this.l_Names1.Text = "Names:";
            // 
            // in_firstscoreteam
            // 
            this.in_firstscoreteam.Location = new System.Drawing.Point(129, 41);
            this.in_firstscoreteam.Name = "in_firstscoreteam";
            this.in_firstscoreteam.Size = new System.Drawing.Size(40, 20);
            this.in_firstscoreteam.TabIndex = 5;
            this.in_firstscoreteam.Text = "0";
            // 
            // in_firstscore5
            // 
            this.in_firstscore5.Location = new System.Drawing.Point(129, 197);
            this.in_firstscore5.Name = "in_firstscore5";
            this.in_firstscore5.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore5.TabIndex = 26;
            this.in_firstscore5.Text = "0:0";
            // 
            // in_firstscore4
            // 
            this.in_firstscore4.Location = new System.Drawing.Point(129, 171);
            this.in_firstscore4.Name = "in_firstscore4";
            this.in_firstscore4.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore4.TabIndex = 22;
            this.in_firstscore4.Text = "0:0";
            // 
            // in_firstscore3
            // 
            this.in_firstscore3.Location = new System.Drawing.Point(129, 145);
            this.in_firstscore3.Name = "in_firstscore3";
            this.in_firstscore3.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore3.TabIndex = 18;
            this.in_firstscore3.Text = "0:0";
            // 
            // in_firstscore2
            // 
            this.in_firstscore2.Location = new System.Drawing.Point(129, 119);
            this.in_firstscore2.Name = "in_firstscore2";
            this.in_firstscore2.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore2.TabIndex = 14;
            this.in_firstscore2.Text = "0:0";
            // 
            // in_firstscore1
            // 
            this.in_firstscore1.Location = new System.Drawing.Point(129, 93);
            this.in_firstscore1.Name = "in_firstscore1";
            this.in_firstscore1.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore1.TabIndex = 10;
            this.in_firstscore1.Text = "0:0";
            // 
            // in_hometeam
            // 
            this.in_hometeam.Location = new System.Drawing.Point(6, 41);
            this.in_hometeam.Name = "in_hometeam";
            this.in_hometeam.Size = new System.Drawing.Size(100, 20);
            this.in_hometeam.TabIndex = 4;
            this.in_hometeam.Text = "Home-team";
            // 
            // in_homeplayer5
            // 
            this.in_homeplayer5.Location = new System.Drawing.Point(6, 197);
            this.in_homeplayer5.Name = "in_homeplayer5";
            this.in_homeplayer5.Size = new System.Drawing.Size(100, 20);
            this.in_homeplayer5.TabIndex = 25;
            this.in_homeplayer5.Text = "Home-player";
            // 
            // in_homeplayer4
            // 
            this.in_homeplayer4.Location = new System.Drawing.Point(6, 171);
            this.in_homeplayer4.Name = "in_homeplayer4";
            this.in_homeplayer4.Size = new System.Drawing.Size(100, 20);
            this.in_homeplayer4.TabIndex = 21;
            this.in_homeplayer4.Text = "Home-player";
            // 
            // in_homeplayer3
            // 
            this.in_homeplayer3.Location = new System.Drawing.Point(6, 145);
            this.in_homeplayer3.Name = "in_homeplayer3";
            this.in_homeplayer3.Size = new System.Drawing.Size(100, 20);
            this.in_homeplayer3.TabIndex = 17;
            this.in_homeplayer3.Text = "Home-player";
            // 
            // in_homeplayer2
            // 
            this.in_homeplayer2.Location = new System.Drawing.Point(6, 119);
            this.in_homeplayer2.Name = "in_homeplayer2";
            this.in_homeplayer2.Size = new System.Drawing.Size(100, 20);
            this.in_homeplayer2.TabIndex = 13;
            this.in_homeplayer2.Text = "Home-player";
            // 
            // in_homeplayer1
            // 
            this.in_homeplayer1.Location = new System.Drawing.Point(6, 93);
            this.in_homeplayer1.Name = "in_homeplayer1";
            this.in_homeplayer1.Size = new System.Drawing.Size(100, 20);
            this.in_homeplayer1.TabIndex = 8;
            this.in_homeplayer1.Text = "Home-player";
            // 
            // b_Exit
            // 
            this.b_Exit.Location = new System.Drawing.Point(15, 455);
            this.b_Exit.Name = "b_Exit";
            this.b_Exit.Size = new System.Drawing.Size(75, 23);
            this.b_Exit.TabIndex = 29;
            this.b_Exit.Text = "Exit";
            this.b_Exit.UseVisualStyleBackColor = true;
            this.b_Exit.Click += new System.EventHandler(this.b_Exit_Click);
            // 
            // gb_Away
            // 
            this.gb_Away.Controls.Add(this.l_Scores2);
            this.gb_Away.Controls.Add(this.l_Names2);
            this.gb_Away.Controls.Add(this.in_secondscore5);
            this.gb_Away.Controls.Add(this.in_secondscoreteam);
            this.gb_Away.Controls.Add(this.in_secondscore4);
            this.gb_Away.Controls.Add(this.in_secondscore3);
            this.gb_Away.Controls.Add(this.in_secondscore2);
            this.gb_Away.Controls.Add(this.in_secondscore1);
            this.gb_Away.Controls.Add(this.in_awayteam);
            this.gb_Away.Controls.Add(this.in_awayplayer5);
            this.gb_Away.Controls.Add(this.in_awayplayer4);
            this.gb_Away.Controls.Add(this.in_awayplayer3);
            this.gb_Away.Controls.Add(this.in_awayplayer2);
            this.gb_Away.Controls.Add(this.in_awayplayer1);
            this.gb_Away.Location = new System.Drawing.Point(196, 120);
            this.gb_Away.Name = "gb_Away";
            this.gb_Away.Size = new System.Drawing.Size(175, 230);
            this.gb_Away.TabIndex = 103;
            this.gb_Away.TabStop = false;
            this.gb_Away.Text = "Away";
            // 
            // l_Scores2
            // 
            this.l_Scores2.AutoSize = true;
            this.l_Scores2.Location = new System.Drawing.Point(6, 16);
            this.l_Scores2.Name = "l_Scores2";
            this.l_Scores2.Size = new System.Drawing.Size(43, 13);
            this.l_Scores2.TabIndex = 110;
            this.l_Scores2.Text = "Scores:";
            // 
            // l_Names2
            // 
            this.l_Names2.AutoSize = true;
            this.l_Names2.Location = new System.Drawing.Point(66, 16);
            this.l_Names2.Name = "l_Names2";
            this.l_Names2.Size = new System.Drawing.Size(43, 13);
            this.l_Names2.TabIndex = 111;
            this.l_Names2.Text = "Names:";
            // 
            // in_secondscore5
            // 
            this.in_secondscore5.Location = new System.Drawing.Point(6, 197);
            this.in_secondscore5.Name = "in_secondscore5";
            this.in_secondscore5.Size = new System.Drawing.Size(40, 20);
            this.in_secondscore5.TabIndex = 27;
            this.in_secondscore5.Text = "0:0";
            // 
            // in_secondscoreteam
            // 
            this.in_secondscoreteam.Location = new System.Drawing.Point(6, 41);
            this.in_secondscoreteam.Name = "in_secondscoreteam";
            this.in_secondscoreteam.Size = new System.Drawing.Size(40, 20);
            this.in_secondscoreteam.TabIndex = 6;
            this.in_secondscoreteam.Text = "0";
            // 
            // in_secondscore4
            // 
            this.in_secondscore4.Location = new System.Drawing.Point(6, 171);
            this.in_secondscore4.Name = "in_secondscore4";
            this.in_secondscore4.Size = new System.Drawing.Size(40, 20);
            this.in_secondscore4.TabIndex = 23;
            this.in_secondscore4.Text = "0:0";
            // 
            // in_secondscore3
            // 
            this.in_secondscore3.Location = new System.Drawing.Point(6, 145);
            this.in_secondscore3.Name = "in_secondscore3";
            this.in_secondscore3.Size = new System.Drawing.Size(40, 20);
            this.in_secondscore3.TabIndex = 19;
            this.in_secondscore3.Text = "0:0";
            // 
            // in_secondscore2
            // 
            this.in_secondscore2.Location = new System.Drawing.Point(6, 119);
            this.in_secondscore2.Name = "in_secondscore2";
            this.in_secondscore2.Size = new System.Drawing.Size(40, 20);
            this.in_secondscore2.TabIndex = 15;
            this.in_secondscore2.Text = "0:0";
            // 
            // in_secondscore1
            // 
            this.in_secondscore1.Location = new System.Drawing.Point(6, 93);
            this.in_secondscore1.Name = "in_secondscore1";
            this.in_secondscore1.Size = new System.Drawing.Size(40, 20);
            this.in_secondscore1.TabIndex = 11;
            this.in_secondscore1.Text = "0:0";
            // 
            // in_awayteam
            // 
            this.in_awayteam.Location = new System.Drawing.Point(69, 41);
            this.in_awayteam.Name = "in_awayteam";
            this.in_awayteam.Size = new System.Drawing.Size(100, 20);
            this.in_awayteam.TabIndex = 7;
            this.in_awayteam.Text = "Away-team";
            // 
            // in_awayplayer5
            // 
            this.in_awayplayer5.Location = new System.Drawing.Point(69, 197);
            this.in_awayplayer5.Name = "in_awayplayer5";
            this.in_awayplayer5.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer5.TabIndex = 28;
            this.in_awayplayer5.Text = "Away-player";
            // 
            // in_awayplayer4
            // 
            this.in_awayplayer4.Location = new System.Drawing.Point(69, 171);
            this.in_awayplayer4.Name = "in_awayplayer4";
            this.in_awayplayer4.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer4.TabIndex = 24;
            this.in_awayplayer4.Text = "Away-player";
            // 
            // in_awayplayer3
            // 
            this.in_awayplayer3.Location = new System.Drawing.Point(69, 145);
            this.in_awayplayer3.Name = "in_awayplayer3";
            this.in_awayplayer3.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer3.TabIndex = 20;
            this.in_awayplayer3.Text = "Away-player";
            // 
            // in_awayplayer2
            // 
            this.in_awayplayer2.Location = new System.Drawing.Point(69, 119);
            this.in_awayplayer2.Name = "in_awayplayer2";
            this.in_awayplayer2.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer2.TabIndex = 16;
            this.in_awayplayer2.Text = "Away-player";
            // 
            // in_awayplayer1
            // 
            this.in_awayplayer1.Location = new System.Drawing.Point(69, 93);
            this.in_awayplayer1.Name = "in_awayplayer1";
            this.in_awayplayer1.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer1.TabIndex = 12;
            this.in_awayplayer1.Text = "Away-player";
            // 
            // rich_logging
            // 
            this.rich_logging.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_logging.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rich_logging.Location = new System.Drawing.Point(15, 356);
            this.rich_logging.MaxLength = 32767000;
            this.rich_logging.Multiline = true;
            this.rich_logging.Name = "rich_logging";
            this.rich_logging.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rich_logging.Size = new System.Drawing.Size(356, 93);
            this.rich_logging.TabIndex = 104;
            this.rich_logging.Text = "Logging";
            this.rich_logging.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_Standart
            // 
            this.gb_Standart.Controls.Add(this.b_data);
            this.gb_Standart.Controls.Add(this.in_matchlink);
            this.gb_Standart.Controls.Add(this.l_matchlink);
            this.gb_Standart.Controls.Add(this.combo_topic);
            this.gb_Standart.Controls.Add(this.label1);
            this.gb_Standart.Controls.Add(this.in_Gametime);
            this.gb_Standart.Controls.Add(this.combo_type);
            this.gb_Standart.Controls.Add(this.l_wartype);
            this.gb_Standart.Controls.Add(this.l_spielzeit);
            this.gb_Standart.Location = new System.Drawing.Point(15, 12);
            this.gb_Standart.Name = "gb_Standart";
            this.gb_Standart.Size = new System.Drawing.Size(356, 102);
            this.gb_Standart.TabIndex = 101;
            this.gb_Standart.TabStop = false;
            this.gb_Standart.Text = "Options";
            // 
            // b_data
            // 
            this.b_data.Location = new System.Drawing.Point(272, 48);
            this.b_data.Name = "b_data";
            this.b_data.Size = new System.Drawing.Size(75, 23);
            this.b_data.TabIndex = 110;
            this.b_data.Text = "Load data!";
            this.b_data.UseVisualStyleBackColor = true;
            this.b_data.Click += new System.EventHandler(this.b_data_Click);
            // 
            // in_matchlink
            // 
            this.in_matchlink.Location = new System.Drawing.Point(247, 23);
            this.in_matchlink.Name = "in_matchlink";
            this.in_matchlink.Size = new System.Drawing.Size(100, 20);
            this.in_matchlink.TabIndex = 108;
            this.in_matchlink.Text = "http://";
            this.in_matchlink.TextChanged += new System.EventHandler(this.combo_type_MouseLeave);
            // 
            // l_matchlink
            // 
            this.l_matchlink.AutoSize = true;
            this.l_matchlink.Location = new System.Drawing.Point(180, 26);
            this.l_matchlink.Name = "l_matchlink";
            this.l_matchlink.Size = new System.Drawing.Size(56, 13);
            this.l_matchlink.TabIndex = 109;
            this.l_matchlink.Text = "Matchlink:";
            // 
            // combo_topic
            // 
            this.combo_topic.FormattingEnabled = true;
            this.combo_topic.Location = new System.Drawing.Point(74, 76);
            this.combo_topic.Name = "combo_topic";
            this.combo_topic.Size = new System.Drawing.Size(100, 21);
            this.combo_topic.TabIndex = 3;
            this.combo_topic.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Topicstyle:";
            // 
            // in_Gametime
            // 
            this.in_Gametime.Location = new System.Drawing.Point(74, 50);
            this.in_Gametime.Name = "in_Gametime";
            this.in_Gametime.Size = new System.Drawing.Size(100, 20);
            this.in_Gametime.TabIndex = 2;
            this.in_Gametime.Text = "20:00 CET";
            // 
            // combo_type
            // 
            this.combo_type.FormattingEnabled = true;
            this.combo_type.Items.AddRange(new object[] {
            "EAS",
            "ENC",
            "EPS Saison",
            "ESL.de",
            "ESL.eu",
            "Funwar"});
            this.combo_type.Location = new System.Drawing.Point(74, 23);
            this.combo_type.Name = "combo_type";
            this.combo_type.Size = new System.Drawing.Size(100, 21);
            this.combo_type.TabIndex = 1;
            this.combo_type.Text = "EAS 5on5";
            this.combo_type.MouseLeave += new System.EventHandler(this.combo_type_MouseLeave);
            this.combo_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.combo_type_KeyUp);
            this.combo_type.TextChanged += new System.EventHandler(this.combo_type_TextChanged);
            this.combo_type.TextUpdate += new System.EventHandler(this.combo_type_TextUpdate);
            // 
            // l_wartype
            // 
            this.l_wartype.AutoSize = true;
            this.l_wartype.Location = new System.Drawing.Point(6, 26);
            this.l_wartype.Name = "l_wartype";
            this.l_wartype.Size = new System.Drawing.Size(50, 13);
            this.l_wartype.TabIndex = 105;
            this.l_wartype.Text = "Wartype:";
            // 
            // l_spielzeit
            // 
            this.l_spielzeit.AutoSize = true;
            this.l_spielzeit.Location = new System.Drawing.Point(5, 53);
            this.l_spielzeit.Name = "l_spielzeit";
            this.l_spielzeit.Size = new System.Drawing.Size(49, 13);
            this.l_spielzeit.TabIndex = 106;
            this.l_spielzeit.Text = "Playtime:";
            // 
            // Form5on5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 489);
            this.Controls.Add(this.gb_Standart);
            this.Controls.Add(this.rich_logging);
            this.Controls.Add(this.gb_Away);
            this.Controls.Add(this.b_Exit);
            this.Controls.Add(this.gb_Home);
            this.Controls.Add(this.b_SetTopic);
            this.Name = "Form5on5";
            this.Text = "Topic Bot beta 1.1";
            this.gb_Home.ResumeLayout(false);
            this.gb_Home.PerformLayout();
            this.gb_Away.ResumeLayout(false);
            this.gb_Away.PerformLayout();
            this.gb_Standart.ResumeLayout(false);
            this.gb_Standart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
