using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NUnit.Framework;
using Topic_Bot.Engine;

namespace Topic_Bot.Tests
{
    /// <summary>
    /// Plays the IRC server for one bot connection on a loopback port.
    /// </summary>
    public class FakeIrcServer : IDisposable
    {
        public int Port = 16667;
        private TcpListener listener;
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;

        public FakeIrcServer()
        {
            while (true)
            {
                try
                {
                    listener = new TcpListener(IPAddress.Loopback, Port);
                    listener.Start();
                    return;
                }
                catch (SocketException)
                {
                    Port++;
                }
            }
        }

        // Takes the bot's connection and registers it: NICK, USER, then the welcome.
        public void Accept()
        {
            var accept = listener.AcceptTcpClientAsync();
            Assert.IsTrue(accept.Wait(10000), "the bot did not connect");
            client = accept.Result;
            client.ReceiveTimeout = 10000;
            reader = new StreamReader(client.GetStream(), Encoding.UTF8);
            writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false));
            string nick = Expect("NICK ").Substring(5);
            Expect("USER ");
            Send(":irc.test 001 " + nick + " :Welcome");
        }

        public void Send(string line)
        {
            writer.Write(line + "\r\n");
            writer.Flush();
        }

        // The next line from the bot that starts with the prefix; the lines before it are passed
        // over (IrcCon answers once for each IrcCon made in this test run).
        public string Expect(string prefix)
        {
            string line;
            do
            {
                line = reader.ReadLine();
                Assert.IsNotNull(line, "the bot closed the connection before " + prefix);
            } while (!line.StartsWith(prefix));
            return line;
        }

        // Ends the connection and waits until the bot's client has seen it.
        public void Dispose()
        {
            if (client != null)
                client.Close();
            listener.Stop();
            for (int i = 0; i < 100 && IrcCon.ircclient.IsConnected; i++)
                Thread.Sleep(50);
        }
    }
}
