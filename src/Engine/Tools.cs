/*
 * Static helpers that fetch small text files and an updater executable over HTTP, look up the
 * public IP, check for a newer release, open pages in Internet Explorer and pick random numbers.
 * GetIP and GetUpdaterVer catch every failure, show a message box and return the string "timeout"
 * instead of throwing. Static fields keep the last fetched IP, the remote version, the local
 * version to compare against and the last random number. GetVersion needs Botversionnow assigned
 * before it is called.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;

namespace Topic_Bot.Engine
{
    public class Tools
    {
        /// <summary>
        /// Overwritten by each successful GetIP call.
        /// </summary>
        public static string IPAdd;
        public static string Version;
        /// <summary>
        /// GetVersion compares the downloaded text with this value, so a null here never matches
        /// and always reports an update.
        /// </summary>
        public static string Botversionnow;
        public static int zahl;

        /// <summary>
        /// Saves the updater into the AppDomain base directory, replacing any existing Updater.exe;
        /// on any failure it only shows a message.
        /// </summary>
        public static void DLUpdater()
        {
            try
            {
                WebClient get_updater = new WebClient();

                get_updater.DownloadFile("http://topicbot-site.example/downloads/Topicbot/Updater.exe", AppDomain.CurrentDomain.BaseDirectory + "Updater.exe");
            }
            catch
            {
                MessageBox.Show("Connection timeout try again pls!", "Error!");
            }
        }

        public static string GetIP()
        {
            try
            {
                WebClient grep_ip = new WebClient();

                // The whole response body becomes the result, including any trailing whitespace.
                IPAdd = new StreamReader(grep_ip.OpenRead("http://www.geekpedia.com/ip.php")).ReadToEnd();

                return IPAdd;
            }
            catch
            {
                MessageBox.Show("Connection timeout try again pls!", "Error!");

                return "timeout";
            }
        }

        public static string GetUpdaterVer()
        {
            try
            {
                WebClient get_ver = new WebClient();

                StreamReader sr_ver = new StreamReader(get_ver.OpenRead("http://topicbot-site.example/downloads/Topicbot/UpdaterVer.txt"));

                return sr_ver.ReadToEnd();
            }
            catch
            {
                MessageBox.Show("Connection timeout try again pls!", "Error!");
                // A caller comparing this sentinel with a stored version sees a mismatch.
                return "timeout";
            }
        }

        /// <summary>
        /// There is no try/catch here, so a failed request propagates to the caller. The check is
        /// exact string equality, so any differing character, whitespace included, counts as a new
        /// version.
        /// </summary>
        public static void GetVersion()
        {
            WebClient get_version = new WebClient();

            Version = new StreamReader(get_version.OpenRead("http://topicbot-mirror.example/topicbot/ver.txt")).ReadToEnd();

            if(Version != Botversionnow)
            {
                MessageBox.Show("A new version is available! Downloading now!", "Warning!");

                Process.Start("IExplore.exe", "http://topicbot-mirror.example/topicbot/TopicBot.zip");
            }
            else
            {
                MessageBox.Show("No update available!", "Warning!");
            }
        }

        /// <summary>
        /// Random.Next excludes MaxZahl, so (1, 6) yields 1 to 5; it throws if MinZahl is greater
        /// than MaxZahl.
        /// </summary>
        public static int GetZufallsZahl(int MinZahl, int MaxZahl)
        {
            zahl = new Random().Next(MinZahl, MaxZahl);

            return zahl;
        }

        public static void GoSite(string Seite)
        {
            Process.Start("IExplore.exe", Seite);
        }
   }
}
