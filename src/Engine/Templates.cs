/*
 * Loads IRC topic templates from a Topic.tpl file into two static hashtables, one for 2on2 and one
 * for 5on5, keyed by consecutive integers starting at the counter's value. Constructing a
 * Templates object runs the loader, and the loader turns the color, bold and underline markers
 * into IRC control characters as each template is stored. TPLEinbauen2on2 and TPLEinbauen5on5 then
 * fill a stored template's $...$ match fields with values read from static fields of Form2on2 and
 * Form5on5. The counters and tables are static, so they are shared by every instance and are not
 * reset here.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Topic_Bot.Engine
{
    public class Templates
    {
        /// <summary>
        /// This is the next expected template index. A line is taken only if it starts with this
        /// number's text, so templates must be numbered 0, 1, 2 and so on in order. After loading
        /// it equals the count of templates stored; with Count2on2 = 1, a line "12 = ..." also
        /// starts with "1" and would be taken as template 1.
        /// </summary>
        public static int Count2on2 = 0;
        public static int Count5on5 = 0;

        /// <summary>
        /// Keys are the boxed int indexes and values are the converted template strings. The
        /// capacity of 100 only sizes the table at the start.
        /// </summary>
        public static Hashtable hash_2on2TPLs = new Hashtable(100);
        public static Hashtable hash_5on5TPLs = new Hashtable(100);

        /// <summary>
        /// The reader is kept as a field so that the constructor can close it after LoadTpls leaves
        /// through any of its early returns.
        /// </summary>
        StreamReader reader;

        public string s_Topic;

        /// <summary>
        /// Templatesconstructor
        /// lädt die Templates
        /// </summary>
        public Templates()
        {
            LoadTpls();
            // The reader stays null when neither file exists, so this check keeps Close from being
            // called on null.
            if (reader != null)
                reader.Close();
        }

        /// <summary>
        /// Lädt die TPLs
        /// </summary>
        private void LoadTpls()
        {
            // The working directory is tried first, then the Topicbot subfolder. Both relative
            // paths resolve against the current directory.
            if (File.Exists("Topic.tpl"))
            {
                reader = new StreamReader("Topic.tpl");
            }
            else if (File.Exists("Topicbot/Topic.tpl"))
            {
                reader = new StreamReader("Topicbot/Topic.tpl");
            }
            else
            {
                // With no file found, the tables stay as they were and nothing is read.
                MessageBox.Show("Topic.tpl doesn't exist.", "Error!");
                return;
            }

            string line = "";

            // Every line before an exact, case-sensitive "[Topics]" line is skipped. If the end of
            // the file comes first, nothing is loaded.
            while ((line = reader.ReadLine()) != "[Topics]")
            {
                if (line == null) return;
            }
            // Section headers are read until "[/Topics]" or the end of the file. Lines outside a
            // known section are ignored.
            while (true)
            {
                line = reader.ReadLine();
                if (line == null) return;
                if (line == "[2on2]")
                {
                    // Lines are read until an exact "[/2on2]". A line that does not start with the
                    // current index, such as a comment, is passed over.
                    do
                    {
                        line = reader.ReadLine();
                        if (line == null) return;
                        if (line.StartsWith(Count2on2.ToString()))
                        {
                            // This keeps the text after the first quote. The next line then
                            // drops the character just before the first ';' and everything after
                            // it. Example: 0 = "abc"; becomes abc.
                            line = line.Remove(0, line.IndexOf("\"") + 1);
                            // If the line has no ';', IndexOf gives -1 and Remove(-2) throws
                            // ArgumentOutOfRangeException, which stops loading.
                            line = line.Remove(line.IndexOf(";") - 1);
                            line = TPLUmformen(line);
                            // Hashtable.Add throws on a duplicate key. Keys stay unique here
                            // because the counter rises after each add.
                            hash_2on2TPLs.Add(Count2on2, line);
                            Count2on2++;
                        }
                    } while (line != "[/2on2]");
                }
                // After the 2on2 block, line holds "[/2on2]", which matches no case, so the loop
                // goes on to the next header. The 5on5 section is parsed the same way inside the
                // switch.
                switch (line)
                {
                    case "[5on5]":
                        do
                        {
                            line = reader.ReadLine();
                            // If the file ends inside the 5on5 block, the templates read so far
                            // are kept.
                            if (line == null) return;
                            if (line.StartsWith(Count5on5.ToString()))
                            {
                                line = line.Remove(0, line.IndexOf("\"") + 1);
                                line = line.Remove(line.IndexOf(";") - 1);
                                line = TPLUmformen(line);
                                hash_5on5TPLs.Add(Count5on5, line);
                                Count5on5++;
                            }
                        } while (line != "[/5on5]");
                        break;
                    case "[/Topics]":
                        return;
                }
            }
        }

        /// <summary>
        /// / Baut ein bestimmtes 2on2 Template ins Topic
        /// </summary>
        /// <param name="Einbau">Einzubauendes Template</param>
        /// <returns>2on2 Template mit Topic</returns>
        public string TPLEinbauen2on2(string Einbau)
        {
            // String.Replace changes every occurrence of a field. A null form value removes the
            // field from the text. A value that itself contains a later field's text would be
            // replaced again by the following calls.
            Einbau = Einbau.Replace("$playtime$", Topic_Bot._2on2.Form2on2.s_Spielzeit);
            Einbau = Einbau.Replace("$wartype$", Topic_Bot._2on2.Form2on2.s_Type);
            Einbau = Einbau.Replace("$hometeam$", Topic_Bot._2on2.Form2on2.s_HeimTeam);
            Einbau = Einbau.Replace("$awayteam$", Topic_Bot._2on2.Form2on2.s_AuswTeam);
            Einbau = Einbau.Replace("$homescore$", Topic_Bot._2on2.Form2on2.s_HeimPkte);
            Einbau = Einbau.Replace("$awayscore$", Topic_Bot._2on2.Form2on2.s_AuswPkte);

            Einbau = Einbau.Replace("$homeplayer1$", Topic_Bot._2on2.Form2on2.s_HeimSpieler1);
            Einbau = Einbau.Replace("$homeplayer2$", Topic_Bot._2on2.Form2on2.s_HeimSpieler2);
            Einbau = Einbau.Replace("$awayplayer1$", Topic_Bot._2on2.Form2on2.s_AuswSpieler1);
            Einbau = Einbau.Replace("$awayplayer2$", Topic_Bot._2on2.Form2on2.s_AuswSpieler2);

            Einbau = Einbau.Replace("$firstscore1$", Topic_Bot._2on2.Form2on2.s_FirstScore1);
            Einbau = Einbau.Replace("$firstscore2$", Topic_Bot._2on2.Form2on2.s_FirstScore2);
            Einbau = Einbau.Replace("$firstscore3$", Topic_Bot._2on2.Form2on2.s_FirstScore3);
            Einbau = Einbau.Replace("$firstscore4$", Topic_Bot._2on2.Form2on2.s_FirstScore4);

            return Einbau;
        }

        /// <summary>
        /// Baut ein bestimmtes 5on5 Template ins Topic
        /// </summary>
        /// <param name="Einbau">Einzubauendes Template</param>
        /// <returns>5on5 Template mit Topic</returns>
        public string TPLEinbauen5on5(string Einbau)
        {
            // This is the same fill as the 2on2 one, plus players 3 to 5 and the second scores.
            // Any field not listed here stays as literal text in the result.
            Einbau = Einbau.Replace("$playtime$", Topic_Bot._5on5.Form5on5.s_Spielzeit);
            Einbau = Einbau.Replace("$wartype$", Topic_Bot._5on5.Form5on5.s_Type);
            Einbau = Einbau.Replace("$hometeam$", Topic_Bot._5on5.Form5on5.s_HeimTeam);
            Einbau = Einbau.Replace("$awayteam$", Topic_Bot._5on5.Form5on5.s_AuswTeam);
            Einbau = Einbau.Replace("$homescore$", Topic_Bot._5on5.Form5on5.s_HeimPkte);
            Einbau = Einbau.Replace("$awayscore$", Topic_Bot._5on5.Form5on5.s_AuswPkte);

            Einbau = Einbau.Replace("$homeplayer1$", Topic_Bot._5on5.Form5on5.s_HeimSpieler1);
            Einbau = Einbau.Replace("$homeplayer2$", Topic_Bot._5on5.Form5on5.s_HeimSpieler2);
            Einbau = Einbau.Replace("$homeplayer3$", Topic_Bot._5on5.Form5on5.s_HeimSpieler3);
            Einbau = Einbau.Replace("$homeplayer4$", Topic_Bot._5on5.Form5on5.s_HeimSpieler4);
            Einbau = Einbau.Replace("$homeplayer5$", Topic_Bot._5on5.Form5on5.s_HeimSpieler5);
            Einbau = Einbau.Replace("$awayplayer1$", Topic_Bot._5on5.Form5on5.s_AuswSpieler1);
            Einbau = Einbau.Replace("$awayplayer2$", Topic_Bot._5on5.Form5on5.s_AuswSpieler2);
            Einbau = Einbau.Replace("$awayplayer3$", Topic_Bot._5on5.Form5on5.s_AuswSpieler3);
            Einbau = Einbau.Replace("$awayplayer4$", Topic_Bot._5on5.Form5on5.s_AuswSpieler4);
            Einbau = Einbau.Replace("$awayplayer5$", Topic_Bot._5on5.Form5on5.s_AuswSpieler5);

            Einbau = Einbau.Replace("$firstscore1$", Topic_Bot._5on5.Form5on5.s_FirstScore1);
            Einbau = Einbau.Replace("$firstscore2$", Topic_Bot._5on5.Form5on5.s_FirstScore2);
            Einbau = Einbau.Replace("$firstscore3$", Topic_Bot._5on5.Form5on5.s_FirstScore3);
            Einbau = Einbau.Replace("$firstscore4$", Topic_Bot._5on5.Form5on5.s_FirstScore4);
            Einbau = Einbau.Replace("$firstscore5$", Topic_Bot._5on5.Form5on5.s_FirstScore5);

            Einbau = Einbau.Replace("$secondscore1$", Topic_Bot._5on5.Form5on5.s_SecondScore1);
            Einbau = Einbau.Replace("$secondscore2$", Topic_Bot._5on5.Form5on5.s_SecondScore2);
            Einbau = Einbau.Replace("$secondscore3$", Topic_Bot._5on5.Form5on5.s_SecondScore3);
            Einbau = Einbau.Replace("$secondscore4$", Topic_Bot._5on5.Form5on5.s_SecondScore4);
            Einbau = Einbau.Replace("$secondscore5$", Topic_Bot._5on5.Form5on5.s_SecondScore5);

            return Einbau;
        }

        /// <summary>
        /// Wandelt die Platzhalter für Farben, Fettschrift und Unterstreichung in IRC-Steuerzeichen um
        /// </summary>
        /// <param name="DasZuErsetztende">Template mit Platzhaltern</param>
        /// <returns>Template mit IRC-Steuerzeichen</returns>
        private string TPLUmformen(string DasZuErsetztende)
        {
            // Combined markers must be replaced before single ones, because "$c$$4$" is the start
            // of "$c$$4$,$1$". Done the other way round, "$c$$4$,$1$" would become \x03 4 followed
            // by a leftover ",$1$". The closing '$' keeps "$c$$1$" apart from "$c$$10$". Numbers
            // above 15 stay unchanged.
            for (int hintergrund = 0; hintergrund <= 15; hintergrund++)
            {
                for (int vordergrund = 0; vordergrund <= 15; vordergrund++)
                {
                    DasZuErsetztende = DasZuErsetztende.Replace("$c$$" + vordergrund + "$,$" + hintergrund + "$", "\x0003" + vordergrund + "," + hintergrund);
                }
            }
            for (int farbe = 0; farbe <= 15; farbe++)
            {
                DasZuErsetztende = DasZuErsetztende.Replace("$c$$" + farbe + "$", "\x0003" + farbe);
            }
            // Opening and closing bold map to the same \x02 character, which switches bold on or
            // off. Underline uses \x1F in the same way.
            DasZuErsetztende = DasZuErsetztende.Replace("$b$", "\x0002");
            DasZuErsetztende = DasZuErsetztende.Replace("$/b$", "\x0002");
            DasZuErsetztende = DasZuErsetztende.Replace("$u$", "\x001F");
            DasZuErsetztende = DasZuErsetztende.Replace("$/u$", "\x001F");
            return DasZuErsetztende;
        }
    }
}
