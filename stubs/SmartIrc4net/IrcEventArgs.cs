// Stand-in for the SmartIrc4net library (no package registry here serves it): the event and
// error types that Topic Bot's IrcCon uses, written from its calls.
using System;

namespace Meebey.SmartIrc4net
{
    public delegate void IrcEventHandler(object sender, IrcEventArgs e);

    public enum SendType
    {
        Message
    }

    public class IrcMessageData
    {
        // The sender's nick.
        public string Nick;
        // The message text split on spaces.
        public string[] MessageArray;

        public IrcMessageData(string nick, string message)
        {
            Nick = nick;
            MessageArray = message.Split(' ');
        }
    }

    public class IrcEventArgs : EventArgs
    {
        public IrcMessageData Data;

        public IrcEventArgs(IrcMessageData data)
        {
            Data = data;
        }
    }

    public class ConnectionException : Exception
    {
        public ConnectionException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
