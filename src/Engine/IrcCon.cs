using System;
using Meebey.SmartIrc4net;

namespace Topic_Bot.Engine
{
	public class IrcCon
	{
		// VarBlock

		public static IrcClient ircclient = new IrcClient();
		private Random rdm = new Random();
		public static string s_Botnick = "^";
		public static string s_Server  = "";
		public static int    i_Port    = 0;
		public static string s_Channel = "#";
		public static string s_ChanPW  = "";
		public static string s_Topic = "There is no topic set by the bot.";
		public static string s_Matchlink = "There is no matchlink.";
		public static bool _2on2 = false;
		public static bool _5on5 = false;

		/// <summary>
		/// Handlers and settings go onto the shared static client, so each new instance adds the
		/// handlers again and every message is then answered once per instance.
		/// </summary>
		public IrcCon()
		{
			// prevent client from flooding itself off the server
			ircclient.SendDelay = 200;
			// enable channel sync,
			// that way we have a ChannelInfo for every channel we are joined
			ircclient.ActiveChannelSyncing = true;
			ircclient.AutoRetry = true;
			ircclient.AutoReconnect = true;
			// Connect retries are spaced 30 seconds apart.
			ircclient.AutoRetryDelay = 30;

			//Events for commands in private and channel chat
			ircclient.OnQueryMessage += new IrcEventHandler(OnQueryMessage);
			ircclient.OnChannelMessage += new IrcEventHandler(OnChannelMessage);
		}

		//Connects, logs in with the botnick and joins the channel
		public static void Connect (string IP, int Port, string Botnick)
		{
			try
			{
			    // here we try to connect to the server and exceptions might be thrown
				ircclient.Connect(IP, Port);
				// Connect can return without throwing yet leave the client unconnected; login and
				// join are skipped then.
				if(ircclient.IsConnected)
				{
					// we logon with the botnick and a fixed realname
					ircclient.Login(Botnick, "Example Topic Bot");
					// check the Password of the channel, if password isnt there then join without it
					if (ChannelPassword != "")
					{
						JoinChannel(JoinedChannel, ChannelPassword);
					}
					else
					{
						JoinChannel(JoinedChannel);
					}
					// Listens ended...
					ircclient.Listen();
					// Listen can also return while still connected, so the connection is closed
					// here to leave no half-open socket.
					if(ircclient.IsConnected)
					{
						Disconnect();
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Not connect to server!", "Error!");
				}
			}
			catch (ConnectionException goterror)
			{
				System.Windows.Forms.MessageBox.Show("Error: " + goterror.Message, "Error!");
				Exit();
			}
		}

		public static string Botnick
		{
			get { return s_Botnick; }
			set { s_Botnick = value; }
		} //Bot-Nickname

		public static string Server
		{
			get { return s_Server; }
			set { s_Server = value; }
		} //Server-Adress

		public static int Port
		{
			get { return i_Port; }
			set { i_Port = value; }
		} //Server-Port

		public static string ChannelPassword
		{
			get { return s_ChanPW; }
			set { s_ChanPW = value; }
		} //Password to join channel if they have one

		public static string JoinedChannel
		{
			get { return s_Channel; }
			set { s_Channel = value; }
		} //Join-Channel
        
		public static void Disconnect()
		{
			ircclient.RfcQuit();
			ircclient.Disconnect();
		} //Disconnect form server

		public static void Exit()
		{
			Environment.Exit(0);
		} //Exit the program

		public static void JoinChannel(string JoinChannel)
		{
			if (ircclient.IsConnected)
			{
				// The channel is stored before joining, so replies and SetTopic use it even if the
				// server turns the join down.
				s_Channel = JoinChannel;
				ircclient.RfcJoin(JoinChannel);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Not connect to server!", "Error!");
				return;
			}
			// "\x03" + 4 + "," + 0 builds the colour prefix "\x034,0", foreground 4 on background
			// 0.
			ircclient.SendMessage(SendType.Message, JoinChannel, "\x03" + 4 + "," + 0 + "..::)Topic Bot(::.. by ExampleAuthor` -::- #examplechannel -::- www.botmaker.example");
		}

		public static void JoinChannel(string JoinChannel, string JoinPassword)
		{
			if (ircclient.IsConnected)
			{
				s_Channel = JoinChannel;
				ircclient.RfcJoin(JoinChannel, JoinPassword);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Not connect to server!", "Error!");
				return;
			}
			ircclient.SendMessage(SendType.Message, JoinChannel, "\x03" + 4 + "," + 0 + "..::)Topic Bot(::.. by ExampleAuthor` -::- #examplechannel -::- www.botmaker.example -::- ?help for informations");
		}

		/// <summary>
		/// Every private message gets the same fixed reply; its text is never read.
		/// </summary>
		private static void OnQueryMessage(object sender, IrcEventArgs e)//Private Chat-Functions
		{
		    ircclient.SendMessage(SendType.Message, e.Data.Nick, "\x03" + 4 + "," + 0 +"Automessage: This Topicbot created by ExampleAuthor`, -::- #examplechannel -::- www.botmaker.example -::-");
		}

		private static void OnChannelMessage(object sender, IrcEventArgs e)
		{
			// MessageArray holds the message split on spaces, so only the first word is the
			// command and any text after it is ignored.
			string cmd = e.Data.MessageArray[0];
            if (cmd != null)
            {
                // Comparison is exact and case-sensitive, so "?Topic" or "?topic" with a leading
                // space gets no reply.
                if (cmd =="?topic")
                {
                    ircclient.SendMessage(SendType.Message, s_Channel, s_Topic);
                }
                else if (cmd == "?thetime")
                {
                    ircclient.SendMessage(SendType.Message, s_Channel, DateTime.Now.ToString());
                }
                else if (cmd == "?matchlink")
                {
                    ircclient.SendMessage(SendType.Message, s_Channel, s_Matchlink);
                }
                else if (cmd == "?info")
                {
                    ircclient.SendMessage(SendType.Message, s_Channel, "This Topicbot created by ExampleAuthor`, -::- #examplechannel -::- www.botmaker.example -::- If you have questions contact@botmaker.example !");
                }
                else if (cmd == "?help")
                {
                    ircclient.SendMessage(SendType.Message, s_Channel, "Aviable commands: ?topic , ?thetime , ?matchlink and ?info");
                }
            }
		}

		/// <summary>
		/// The local topic is replaced even if the server rejects the change, so ?topic may differ
		/// from the real channel topic.
		/// </summary>
		public static void SetTopic(string Topic)
		{
			s_Topic = Topic;
			ircclient.RfcTopic(s_Channel, Topic);
		}
	}
}
