// Stand-in for the SmartIrc4net library (no package registry here serves it): a small IRC
// client over TCP with only the members that Topic Bot's IrcCon uses, written from its calls.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Meebey.SmartIrc4net
{
    public class IrcClient
    {
        private TcpClient tcp;
        private StreamReader reader;
        private StreamWriter writer;
        private bool connected;
        // Lines are written from the listening thread and from the forms: one line at a time.
        private readonly object writeLock = new object();

        // Settings the caller makes; this client keeps them and acts on none.
        public int SendDelay { get; set; }
        public bool ActiveChannelSyncing { get; set; }
        public bool AutoRetry { get; set; }
        public bool AutoReconnect { get; set; }
        public int AutoRetryDelay { get; set; }

        public event IrcEventHandler OnChannelMessage;
        public event IrcEventHandler OnQueryMessage;

        public bool IsConnected
        {
            get { return connected; }
        }

        public void Connect(string host, int port)
        {
            try
            {
                tcp = new TcpClient(host, port);
            }
            catch (SocketException e)
            {
                throw new ConnectionException("Could not connect to " + host + ":" + port + " (" + e.Message + ")", e);
            }
            Encoding encoding = new UTF8Encoding(false);
            reader = new StreamReader(tcp.GetStream(), encoding);
            writer = new StreamWriter(tcp.GetStream(), encoding);
            connected = true;
        }

        // Registers with NICK and USER and waits for the server's welcome (001), since the server
        // refuses commands before it.
        public void Login(string nick, string realname)
        {
            // A user name takes no '^' and the like: only the nick's letters and digits.
            string user = "";
            foreach (char c in nick)
            {
                if (char.IsLetterOrDigit(c))
                    user += c;
            }
            WriteLine("NICK " + nick);
            WriteLine("USER " + (user == "" ? "bot" : user) + " 0 * :" + realname);
            string line;
            while ((line = ReadLine()) != null && !line.Contains(" 001 "))
            {
            }
        }

        public void RfcJoin(string channel)
        {
            WriteLine("JOIN " + channel);
        }

        public void RfcJoin(string channel, string key)
        {
            WriteLine("JOIN " + channel + " " + key);
        }

        public void SendMessage(SendType type, string target, string message)
        {
            WriteLine("PRIVMSG " + target + " :" + message);
        }

        public void RfcTopic(string channel, string topic)
        {
            WriteLine("TOPIC " + channel + " :" + topic);
        }

        public void RfcQuit()
        {
            WriteLine("QUIT");
        }

        // Reads the server's lines until the connection ends and raises an event for each
        // PRIVMSG: OnChannelMessage when it went to a channel, OnQueryMessage when to this client.
        public void Listen()
        {
            string line;
            while ((line = ReadLine()) != null)
            {
                // ":nick!user@host PRIVMSG target :text"
                string[] parts = line.Split(new char[] { ' ' }, 4);
                if (parts.Length < 4 || parts[1] != "PRIVMSG")
                    continue;
                string text = parts[3].StartsWith(":") ? parts[3].Substring(1) : parts[3];
                IrcEventArgs e = new IrcEventArgs(new IrcMessageData(parts[0].TrimStart(':').Split('!')[0], text));
                IrcEventHandler handler = "#&+!".IndexOf(parts[2][0]) >= 0 ? OnChannelMessage : OnQueryMessage;
                if (handler != null)
                    handler(this, e);
            }
            Disconnect();
        }

        // The next line from the server, after answering a PING; null once the connection ended.
        private string ReadLine()
        {
            string line;
            try
            {
                line = reader.ReadLine();
            }
            catch (IOException)
            {
                return null;
            }
            catch (ObjectDisposedException)
            {
                return null;
            }
            if (line != null && line.StartsWith("PING "))
                WriteLine("PONG " + line.Substring(5));
            return line;
        }

        private void WriteLine(string line)
        {
            lock (writeLock)
            {
                if (!connected)
                    return;
                try
                {
                    writer.Write(line + "\r\n");
                    writer.Flush();
                }
                catch (IOException)
                {
                    Disconnect();
                }
            }
        }

        public void Disconnect()
        {
            lock (writeLock)
            {
                connected = false;
                tcp.Close();
            }
        }
    }
}
