/*
 * Launch dialog that collects IRC settings (server, port, channel, channel key, bot nick) and a
 * 2on2 or 5on5 mode, then passes them to IrcCon and opens the matching form. While it is being
 * constructed it writes its version under HKLM\SOFTWARE, downloads the updater when the stored
 * updater version differs from the published one, starts the updater, and restores previously
 * saved fields. The Start button writes the fields back to the same key before launching. Every
 * registry failure is swallowed, so without write access the form still runs with its designer
 * defaults.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

using Microsoft.Win32;

using Topic_Bot.Engine;
using Topic_Bot._2on2;
using Topic_Bot._5on5;

namespace Topic_Bot
{
    public class Start : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button b_quit;
        private System.Windows.Forms.Button b_start;
        private System.Windows.Forms.RadioButton rb_2on2;
        private System.Windows.Forms.RadioButton rb_5on5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Directory of the running executable, found by removing the 13-character name "Topic
        /// Bot.exe": "C:\Bot\Topic Bot.exe" becomes "C:\Bot\". The file must keep that name;
        /// otherwise LastIndexOf returns -1 and Remove throws while the form is created.
        /// </summary>
        private string s_AppPath = Assembly.GetExecutingAssembly().Location.Remove(Assembly.GetExecutingAssembly().Location.LastIndexOf("Topic Bot.exe"), 13);
        private Templates tpl;
        private TextBox in_channel;
        private TextBox in_password;
        private TextBox in_server;
        private TextBox in_port;
        private TextBox in_botnick;
        private Label l_server;
        private Label l_sep;
        private Label l_botnick;
        private Label l_channel;
        private Label l_char;
        private Label l_raute;
        private Label label1;
        /// <summary>
        /// Stored as VerTopicbot on every start.
        /// </summary>
        private string s_Version = "1.0.0.6";

        public Start()
        {
            InitializeComponent();

            // Declared outside the try so the later blocks read the same key. If opening SOFTWARE
            // fails it stays null, and each later read throws into its own catch.
            RegistryKey botkey = null;

            try
            {
                botkey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);

                // Creating a key that already exists only opens it, so repeating this on every
                // start is harmless.
                botkey.CreateSubKey("SyraTor");
                botkey.CreateSubKey("SyraTor\\Topicbot");

                botkey = botkey.OpenSubKey("SyraTor\\Topicbot", true);

                botkey.SetValue("VerTopicbot", s_Version);
            }
            catch
            { }

            try
            {
                // A missing UpdaterVer value or a null key makes ToString throw, which also
                // downloads the updater. A failed fetch returns "timeout", which never matches and
                // so downloads too.
                if (botkey.GetValue("UpdaterVer").ToString() != Tools.GetUpdaterVer())
                {
                    Tools.DLUpdater();
                }
            }
            catch
            {
                Tools.DLUpdater();
            }

            try
            {
                // Checks the executable's folder (s_AppPath), whereas DLUpdater writes to the
                // AppDomain base directory.
                if (File.Exists(s_AppPath + "Updater.exe"))
                {
                    Process.Start(s_AppPath + "Updater.exe");
                }
                else
                {
                    MessageBox.Show("Updater.exe does not exists!", "Error!");
                }
            }
            catch
            { }
            

            // Created once and passed to whichever mode form is opened.
            tpl = new Templates();

            try
            {
                // Read in order, so the first missing value throws and leaves that field and every
                // later one at its designer default.
                in_channel.Text = botkey.GetValue("Channel").ToString();
                in_password.Text = botkey.GetValue("Key").ToString();
                in_server.Text = botkey.GetValue("Server").ToString();
                in_port.Text = botkey.GetValue("Port").ToString();
                in_botnick.Text = botkey.GetValue("Botnick").ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Application.Exit closes every open form, including a launched mode form.
        /// </summary>
        private void b_quit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Saves the fields, then for the checked mode requires at least one template, sets
        /// IrcCon's mode flag, shows the form, creates IrcCon and fills its static connection
        /// settings. With no templates it shows an error and returns, and this dialog stays open.
        /// </summary>
        private void b_start_Click(object sender, System.EventArgs e)
        {
            try
            {
                RegistryKey botkey = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);

                botkey.CreateSubKey("SyraTor");
                botkey.CreateSubKey("SyraTor\\Topicbot");

                botkey = botkey.OpenSubKey("SyraTor\\Topicbot", true);

                botkey.SetValue("Channel", in_channel.Text);
                botkey.SetValue("Key", in_password.Text);
                botkey.SetValue("Server", in_server.Text);
                botkey.SetValue("Port", in_port.Text);
                botkey.SetValue("Botnick", in_botnick.Text);
            }
            catch
            { }

            if (rb_5on5.Checked == true)
            {
                if (Templates.hash_5on5TPLs.Count != 0)
                {
                    IrcCon._5on5 = true;

                    Form5on5 frm5on5 = new Form5on5(tpl);

                    frm5on5.Show();

                    new IrcCon();

                    // Removes one leading "#", so "#fifabot" becomes "fifabot". JoinedChannel and
                    // Botnick are appended to, so whatever they already hold acts as a prefix.
                    if (in_channel.Text.StartsWith("#"))
                    {
                        in_channel.Text = in_channel.Text.Remove(0, 1);
                    }

                    IrcCon.JoinedChannel += in_channel.Text;
                    IrcCon.ChannelPassword = in_password.Text;
                    IrcCon.Botnick += in_botnick.Text;
                    // A non-numeric port makes Convert.ToInt32 throw out of this handler after the
                    // mode form is already shown.
                    IrcCon.Port = Convert.ToInt32(in_port.Text);
                    IrcCon.Server = in_server.Text;

                    frm5on5.Show();
                }
                else
                {
                    MessageBox.Show("There are no templates for the 5on5 Topic Bot.", "Error!");
                    return;
                }
            }

            // The radio buttons are exclusive, so at most one mode block runs per click.
            if (rb_2on2.Checked == true)
            {
                if (Templates.hash_2on2TPLs.Count != 0)
                {
                    IrcCon._2on2 = true;

                    Form2on2 frm2on2 = new Form2on2(tpl);

                    frm2on2.Show();

                    new IrcCon();

                    if (in_channel.Text.StartsWith("#"))
                    {
                        in_channel.Text = in_channel.Text.Remove(0, 1);
                    }

                    IrcCon.JoinedChannel += in_channel.Text;
                    IrcCon.ChannelPassword = in_password.Text;
                    IrcCon.Botnick += in_botnick.Text;
                    IrcCon.Port = Convert.ToInt32(in_port.Text);
                    IrcCon.Server = in_server.Text;

                    frm2on2.Show();
                }
                else
                {
                    MessageBox.Show("There are no templates for the 2on2 Topic Bot.", "Error!");
                    return;
                }
            }

            // Hidden rather than closed, because closing the form passed to Application.Run would
            // end the message loop and the whole application.
            this.Enabled = false;
            this.Visible = false;
            this.Hide();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Start));
            this.rb_2on2 = new System.Windows.Forms.RadioButton();
            this.rb_5on5 = new System.Windows.Forms.RadioButton();
            this.b_start = new System.Windows.Forms.Button();
            this.b_quit = new System.Windows.Forms.Button();
            this.l_server = new System.Windows.Forms.Label();
            this.in_server = new System.Windows.Forms.TextBox();
            this.in_port = new System.Windows.Forms.TextBox();
            this.l_sep = new System.Windows.Forms.Label();
            this.in_botnick = new System.Windows.Forms.TextBox();
            this.l_botnick = new System.Windows.Forms.Label();
            this.l_char = new System.Windows.Forms.Label();
            this.l_raute = new System.Windows.Forms.Label();
            this.in_channel = new System.Windows.Forms.TextBox();
            this.l_channel = new System.Windows.Forms.Label();
            this.in_password = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rb_2on2
            // 
            this.rb_2on2.AutoSize = true;
            this.rb_2on2.Checked = true;
            this.rb_2on2.Location = new System.Drawing.Point(80, 11);
            this.rb_2on2.Name = "rb_2on2";
            this.rb_2on2.Size = new System.Drawing.Size(49, 17);
            this.rb_2on2.TabIndex = 0;
            this.rb_2on2.TabStop = true;
            this.rb_2on2.Text = "2on2";
            this.rb_2on2.UseVisualStyleBackColor = true;
            // 
            // rb_5on5
            // 
            this.rb_5on5.AutoSize = true;
            this.rb_5on5.Location = new System.Drawing.Point(135, 11);
            this.rb_5on5.Name = "rb_5on5";
            this.rb_5on5.Size = new System.Drawing.Size(49, 17);
            this.rb_5on5.TabIndex = 1;
            this.rb_5on5.Text = "5on5";
            this.rb_5on5.UseVisualStyleBackColor = true;
            // 
            // b_start
            // 
            this.b_start.Location = new System.Drawing.Point(178, 153);
            this.b_start.Name = "b_start";
            this.b_start.Size = new System.Drawing.Size(75, 23);
            this.b_start.TabIndex = 2;
            this.b_start.Text = "Start";
            this.b_start.UseVisualStyleBackColor = true;
            this.b_start.Click += new System.EventHandler(this.b_start_Click);
            // 
            // b_quit
            // 
            this.b_quit.Location = new System.Drawing.Point(12, 153);
            this.b_quit.Name = "b_quit";
            this.b_quit.Size = new System.Drawing.Size(75, 23);
            this.b_quit.TabIndex = 3;
            this.b_quit.Text = "Quit";
            this.b_quit.UseVisualStyleBackColor = true;
            this.b_quit.Click += new System.EventHandler(this.b_quit_Click);
            // 
            // l_server
            // 
            this.l_server.AutoSize = true;
            this.l_server.Location = new System.Drawing.Point(12, 130);
            this.l_server.Name = "l_server";
            this.l_server.Size = new System.Drawing.Size(41, 13);
            this.l_server.TabIndex = 4;
            this.l_server.Text = "Server:";
            // 
            // in_server
            // 
            this.in_server.Location = new System.Drawing.Point(80, 127);
            this.in_server.Name = "in_server";
            this.in_server.Size = new System.Drawing.Size(104, 20);
            this.in_server.TabIndex = 5;
            this.in_server.Text = "irc.quakenet.org";
            // 
            // in_port
            // 
            this.in_port.Location = new System.Drawing.Point(206, 127);
            this.in_port.Name = "in_port";
            this.in_port.Size = new System.Drawing.Size(47, 20);
            this.in_port.TabIndex = 6;
            this.in_port.Text = "6667";
            // 
            // l_sep
            // 
            this.l_sep.AutoSize = true;
            this.l_sep.Location = new System.Drawing.Point(190, 130);
            this.l_sep.Name = "l_sep";
            this.l_sep.Size = new System.Drawing.Size(10, 13);
            this.l_sep.TabIndex = 7;
            this.l_sep.Text = ":";
            // 
            // in_botnick
            // 
            this.in_botnick.Location = new System.Drawing.Point(80, 101);
            this.in_botnick.Name = "in_botnick";
            this.in_botnick.Size = new System.Drawing.Size(104, 20);
            this.in_botnick.TabIndex = 9;
            this.in_botnick.Text = "Botnick";
            // 
            // l_botnick
            // 
            this.l_botnick.AutoSize = true;
            this.l_botnick.Location = new System.Drawing.Point(12, 104);
            this.l_botnick.Name = "l_botnick";
            this.l_botnick.Size = new System.Drawing.Size(46, 13);
            this.l_botnick.TabIndex = 8;
            this.l_botnick.Text = "Botnick:";
            // 
            // l_char
            // 
            this.l_char.AutoSize = true;
            this.l_char.Location = new System.Drawing.Point(64, 104);
            this.l_char.Name = "l_char";
            this.l_char.Size = new System.Drawing.Size(13, 13);
            this.l_char.TabIndex = 10;
            this.l_char.Text = "^";
            // 
            // l_raute
            // 
            this.l_raute.AutoSize = true;
            this.l_raute.Location = new System.Drawing.Point(64, 52);
            this.l_raute.Name = "l_raute";
            this.l_raute.Size = new System.Drawing.Size(14, 13);
            this.l_raute.TabIndex = 13;
            this.l_raute.Text = "#";
            // 
            // in_channel
            // 
            this.in_channel.Location = new System.Drawing.Point(80, 49);
            this.in_channel.Name = "in_channel";
            this.in_channel.Size = new System.Drawing.Size(104, 20);
            this.in_channel.TabIndex = 12;
            this.in_channel.Text = "fifabot";
            // 
            // l_channel
            // 
            this.l_channel.AutoSize = true;
            this.l_channel.Location = new System.Drawing.Point(12, 52);
            this.l_channel.Name = "l_channel";
            this.l_channel.Size = new System.Drawing.Size(49, 13);
            this.l_channel.TabIndex = 11;
            this.l_channel.Text = "Channel:";
            // 
            // in_password
            // 
            this.in_password.Location = new System.Drawing.Point(80, 75);
            this.in_password.Name = "in_password";
            this.in_password.Size = new System.Drawing.Size(104, 20);
            this.in_password.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Password:";
            // 
            // Start
            // 
            this.ClientSize = new System.Drawing.Size(268, 189);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.in_password);
            this.Controls.Add(this.l_raute);
            this.Controls.Add(this.in_channel);
            this.Controls.Add(this.l_channel);
            this.Controls.Add(this.l_char);
            this.Controls.Add(this.in_botnick);
            this.Controls.Add(this.l_botnick);
            this.Controls.Add(this.l_sep);
            this.Controls.Add(this.in_port);
            this.Controls.Add(this.in_server);
            this.Controls.Add(this.l_server);
            this.Controls.Add(this.b_quit);
            this.Controls.Add(this.b_start);
            this.Controls.Add(this.rb_5on5);
            this.Controls.Add(this.rb_2on2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Start";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Topic Bot beta 1.1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
