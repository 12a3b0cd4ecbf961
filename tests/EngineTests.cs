/*
 * Tests the template loader and the bot's IRC connection, the latter against a local
 * FakeIrcServer. The first test measures how much a new Templates adds to the shared static
 * template tables and checks the parsed text. It then fills Form2on2's static match fields and
 * expands a template with them. The second test drives one whole session in the order the bot
 * sends: join, greeting, answers to a query and a command, topic change, quit.
 */
using System.Threading;
using NUnit.Framework;
using Topic_Bot.Engine;
using Topic_Bot._2on2;

namespace Topic_Bot.Tests
{
    [TestFixture]
    public class EngineTests
    {
        [Test]
        public void TemplatesLoadTopicTplAndFillTheFields()
        {
            // The tables are static and grow with every Templates made in the run, so the new
            // entries are found by the earlier counts: with 2 loaded before, this file's are at 2
            // and 3.
            int first2on2 = Templates.Count2on2, first5on5 = Templates.Count5on5;
            Templates tpl = new Templates();

            Assert.AreEqual(first2on2 + 2, Templates.Count2on2);
            Assert.AreEqual(first5on5 + 2, Templates.Count5on5);
            // Codes turned into IRC control characters, the text taken from between the quotes.
            StringAssert.StartsWith("\x0002\x00034,1$hometeam$ ", (string)Templates.hash_2on2TPLs[first2on2]);
            StringAssert.EndsWith(" $firstscore4$", (string)Templates.hash_2on2TPLs[first2on2]);
            StringAssert.Contains("\x001f$awayteam$\x001f: $awayplayer1$", (string)Templates.hash_5on5TPLs[first5on5]);

            // TPLEinbauen2on2 takes the match values from these statics, so no form is needed to
            // fill a template.
            Form2on2.s_HeimTeam = "Red";
            Form2on2.s_AuswTeam = "Blue";
            Form2on2.s_HeimPkte = "2";
            Form2on2.s_AuswPkte = "1";
            Form2on2.s_Type = "Cup";
            Form2on2.s_Spielzeit = "21:00";
            Assert.AreEqual("Red vs Blue - \x00034\x00022:1\x0002 - Cup, 21:00", tpl.TPLEinbauen2on2((string)Templates.hash_2on2TPLs[first2on2 + 1]));
        }

        [Test]
        public void BotJoinsGreetsAnswersAndSetsTheTopic()
        {
            using (FakeIrcServer server = new FakeIrcServer())
            {
                new IrcCon();
                IrcCon.JoinedChannel = "#clan";
                IrcCon.ChannelPassword = "secret";
                IrcCon.s_Topic = "Red vs Blue";
                // Connect runs on its own thread so this one stays free to accept the connection
                // and to read and write on the fake server.
                new Thread(() => IrcCon.Connect("127.0.0.1", server.Port, "^Tester")).Start();

                server.Accept();
                Assert.AreEqual("JOIN #clan secret", server.Expect("JOIN "));
                StringAssert.StartsWith("PRIVMSG #clan :\x00034,0..::)Topic Bot(::..", server.Expect("PRIVMSG "));

                // An unknown command gets no answer: the next line is the answer to the query.
                server.Send(":fan!fan@host PRIVMSG #clan :?nosuch");
                server.Send(":fan!fan@host PRIVMSG ^Tester :hello");
                StringAssert.StartsWith("PRIVMSG fan :\x00034,0Automessage: ", server.Expect("PRIVMSG "));

                server.Send(":fan!fan@host PRIVMSG #clan :?topic please");
                Assert.AreEqual("PRIVMSG #clan :Red vs Blue", server.Expect("PRIVMSG #clan "));

                // SetTopic both sends TOPIC to the channel and keeps the text in s_Topic, as the
                // two asserts check.
                IrcCon.SetTopic("Blue vs Red");
                Assert.AreEqual("TOPIC #clan :Blue vs Red", server.Expect("TOPIC "));
                Assert.AreEqual("Blue vs Red", IrcCon.s_Topic);

                // Disconnect quits and closes the connection.
                IrcCon.Disconnect();
                Assert.AreEqual("QUIT", server.Expect("QUIT"));
                Assert.IsFalse(IrcCon.ircclient.IsConnected);
            }
        }
    }
}
