/*
 * Drives the bot's Windows Forms windows without a user, reaching private controls and click
 * handlers by reflection and talking to a local FakeIrcServer. Settings go through a registry key
 * under LocalMachine, which the forms read on start and write on Set, so tests check values there.
 * FormTests checks that the start window shows saved values and opens the 2on2 form, and that the
 * 2on2 form saves its fields and sets the topic. Form5on5Tests opens one form and one connection
 * for all its tests, so each test sees the field values the others left behind.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using Topic_Bot.Engine;
using Topic_Bot._2on2;
using Topic_Bot._5on5;

namespace Topic_Bot.Tests
{
    [TestFixture]
    public class FormTests
    {
        private RegistryKey key;

        [SetUp]
        public void OpenKey()
        {
            // CreateSubKey opens the key or creates it if it is absent, and writing under
            // LocalMachine needs rights to that hive.
            key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\SyraTor\\Topicbot");
        }

        // A private control or handler of a form, as a click or a typed box reaches it.
        public static T Get<T>(object form, string name)
        {
            // A misspelt name makes GetField return null, so the test then fails with a
            // NullReferenceException rather than an assertion.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Raise(object form, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty, so a handler tested this way must
            // not use its sender.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // The statics that Start hands to the forms' connection.
        public static void UseServer(FakeIrcServer server)
        {
            // Tests that build a game form directly skip Start, so they set the connection statics
            // themselves.
            IrcCon.Server = "127.0.0.1";
            IrcCon.Port = server.Port;
            IrcCon.Botnick = "^Tester";
            IrcCon.JoinedChannel = "#clan";
            IrcCon.ChannelPassword = "";
        }

        [Test]
        public void StartShowsTheSavedValuesAndOpens2on2()
        {
            using (FakeIrcServer server = new FakeIrcServer())
            {
                // Channel and nick are saved without their prefixes; the start click adds '#' and
                // '^', so "team" and "Tester" become "#team" and "^Tester".
                key.SetValue("Channel", "clan");
                key.SetValue("Key", "");
                key.SetValue("Server", "127.0.0.1");
                key.SetValue("Port", server.Port.ToString());
                key.SetValue("Botnick", "Tester");
                // The statics keep values from earlier tests, so they are set back to the bare
                // prefixes before the click.
                IrcCon.JoinedChannel = "#";
                IrcCon.Botnick = "^";

                Start start = new Start();
                Assert.AreEqual("clan", Get<TextBox>(start, "in_channel").Text);
                Assert.AreEqual("127.0.0.1", Get<TextBox>(start, "in_server").Text);
                Assert.AreEqual(server.Port.ToString(), Get<TextBox>(start, "in_port").Text);
                Assert.AreEqual("Tester", Get<TextBox>(start, "in_botnick").Text);
                // Building Start also runs an update check, which must leave Updater.exe in the
                // working directory.
                Assert.IsTrue(File.Exists("Updater.exe"), "the update check fetched no updater");

                Get<TextBox>(start, "in_channel").Text = "team";
                // The click saves the typed channel, hides Start and opens Form2on2 as the newest
                // open form, whose connection Accept then takes.
                Raise(start, "b_start_Click");

                Assert.AreEqual("team", key.GetValue("Channel"));
                Assert.IsInstanceOf<Form2on2>(Application.OpenForms[Application.OpenForms.Count - 1]);
                Assert.IsFalse(start.Visible);
                Assert.AreEqual("#team", IrcCon.JoinedChannel);
                Assert.AreEqual("^Tester", IrcCon.Botnick);
                Assert.AreEqual("127.0.0.1", IrcCon.Server);
                Assert.AreEqual(server.Port, IrcCon.Port);
                server.Accept();
                Assert.AreEqual("JOIN #team", server.Expect("JOIN "));
            }
        }

        [Test]
        public void Form2on2SetSavesTheFieldsAndSetsTheTopic()
        {
            using (FakeIrcServer server = new FakeIrcServer())
            {
                UseServer(server);
                // The form connects as it is built, so the connection is accepted before any field
                // is typed.
                Form2on2 form = new Form2on2(new Templates());
                server.Accept();
                form.in_hometeam.Text = "Red";
                form.in_awayteam.Text = "Blue";
                form.in_firstscoreteam.Text = "2";
                form.in_secondscoreteam.Text = "1";
                form.in_homeplayer1.Text = "Ann";
                form.in_homeplayer2.Text = "Bob";
                form.in_awayplayer1.Text = "Cid";
                form.in_awayplayer2.Text = "Dan";
                form.combo_type.Text = "Cup";
                form.in_Gametime.Text = "21:00";
                form.in_firstscore1.Text = "1:0";

                // The player labels follow the name boxes.
                form.GetType().GetMethod("Form2on2_MouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Assert.AreEqual("Ann", Get<Label>(form, "l_homeplayer1").Text);

                // A style that is not in the list sends nothing; the first TOPIC is style 1's.
                Get<ComboBox>(form, "combo_topic").Text = "0";
                Raise(form, "b_SetTopic_Click");
                Get<ComboBox>(form, "combo_topic").Text = "1";
                Raise(form, "b_SetTopic_Click");
                // Only the first game score was typed; the other three come out as 0:0.
                Assert.AreEqual("TOPIC #clan :\x0002\x00034,1Red 2:1 Blue\x0002 -::- Cup at 21:00 -::- \x001fAnn & Bob\x001f vs \x001fCid & Dan\x001f -::- Games: 1:0 0:0 0:0 0:0", server.Expect("TOPIC "));
                // Set writes each field under its own name ending in 2on2, so away player 2 is
                // saved as "AwayPlayer22on2".
                Assert.AreEqual("Red", key.GetValue("HomeTeam2on2"));
                Assert.AreEqual("1", key.GetValue("AwayScore2on2"));
                Assert.AreEqual("Dan", key.GetValue("AwayPlayer22on2"));
            }
        }
    }

    [TestFixture]
    public class Form5on5Tests
    {
        /// <summary>
        /// Shared by all tests of this fixture; NUnit's TestFixtureSetUp and TestFixtureTearDown
        /// run once around them.
        /// </summary>
        private FakeIrcServer server;
        private Form5on5 form;

        [TestFixtureSetUp]
        public void Open()
        {
            server = new FakeIrcServer();
            FormTests.UseServer(server);
            new IrcCon();
            form = new Form5on5(new Templates());
            // The form is shown because a control's Visible is false while its form is hidden,
            // which the match link checks below rely on.
            form.Show();
            server.Accept();
        }

        [TestFixtureTearDown]
        public void CloseConnection()
        {
            // Disposing the server ends the connection; the form stays open.
            server.Dispose();
        }

        [Test]
        public void LoadDataFillsTeamsAndPlayers()
        {
            // The load reads team and player names for the match in the link box.
            form.in_matchlink.Text = "http://league.example/match/1001.html";
            FormTests.Raise(form, "b_data_Click");

            Assert.AreEqual("Red Lions", form.in_hometeam.Text);
            Assert.AreEqual("Blue Sharks", form.in_awayteam.Text);
            // Home players 1 to 5, then away players 1 to 5, in the order of the boxes.
            Assert.AreEqual(new[] { "Leo", "Max", "Ben", "Tim", "Nico", "Finn", "Otto", "Paul", "Jan", "Emil" }, new[] {
                form.in_homeplayer1.Text, form.in_homeplayer2.Text, form.in_homeplayer3.Text, form.in_homeplayer4.Text, form.in_homeplayer5.Text,
                form.in_awayplayer1.Text, form.in_awayplayer2.Text, form.in_awayplayer3.Text, form.in_awayplayer4.Text, form.in_awayplayer5.Text });
        }

        [Test]
        public void SetSavesTheFieldsAndSetsTheTopic()
        {
            form.in_hometeam.Text = "Red";
            form.in_awayteam.Text = "Blue";
            form.in_firstscoreteam.Text = "3";
            form.in_secondscoreteam.Text = "2";
            form.combo_type.Text = "Cup";
            form.in_Gametime.Text = "21:00";
            // Style 2 gives the same short layout as the second 2on2 template in EngineTests.
            FormTests.Get<ComboBox>(form, "combo_topic").Text = "2";
            FormTests.Raise(form, "b_SetTopic_Click");

            Assert.AreEqual("TOPIC #clan :Red vs Blue - \x00034\x00023:2\x0002 - Cup, 21:00", server.Expect("TOPIC "));
            // This fixture holds no key of its own, so the key is opened again for the check.
            Assert.AreEqual("Blue", Registry.LocalMachine.OpenSubKey("SOFTWARE\\SyraTor\\Topicbot").GetValue("AwayTeam5on5"));
        }

        [Test]
        public void WarTypeShowsTheMatchLinkAndHandsItOn()
        {
            // A fun war hides the link box and a league type shows it; MouseLeave hands the war
            // type and link on to the connection.
            form.combo_type.Text = "Funwar";
            Assert.IsFalse(form.in_matchlink.Visible);
            FormTests.Raise(form, "combo_type_MouseLeave");
            server.Send(":fan!fan@host PRIVMSG #clan :?matchlink");
            // The prefix picks out this answer among lines the bot may send again.
            Assert.AreEqual("PRIVMSG #clan :There is no matchlink.", server.Expect("PRIVMSG #clan :There"));

            form.combo_type.Text = "ESL.eu";
            Assert.IsTrue(form.in_matchlink.Visible);
            form.in_matchlink.Text = "http://league.example/match/1001.html";
            FormTests.Raise(form, "combo_type_MouseLeave");
            server.Send(":fan!fan@host PRIVMSG #clan :?matchlink");
            Assert.AreEqual("PRIVMSG #clan :http://league.example/match/1001.html", server.Expect("PRIVMSG #clan :http"));

            // A link typed after the war type is handed on too (the answers above may come again
            // first, once for each IrcCon made in this run).
            form.in_matchlink.Text = "http://league.example/match/1002.html";
            server.Send(":fan!fan@host PRIVMSG #clan :?matchlink");
            server.Expect("PRIVMSG #clan :http://league.example/match/1002.html");
        }
    }
}
