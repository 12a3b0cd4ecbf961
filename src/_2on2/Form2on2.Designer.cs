namespace Topic_Bot._2on2
{
    partial class Form2on2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2on2));
            this.b_SetTopic = new System.Windows.Forms.Button();
            this.gb_Home = new System.Windows.Forms.GroupBox();
            this.l_homeplayer2 = new System.Windows.Forms.Label();
            this.l_Names1 = new System.Windows.Forms.Label();
            this.l_homeplayer1 = new System.Windows.Forms.Label();
            this.in_hometeam = new System.Windows.Forms.TextBox();
            this.in_homeplayer2 = new System.Windows.Forms.TextBox();
            this.in_homeplayer1 = new System.Windows.Forms.TextBox();
            this.l_Scores1 = new System.Windows.Forms.Label();
            this.in_firstscoreteam = new System.Windows.Forms.TextBox();
            this.b_Exit = new System.Windows.Forms.Button();
            this.gb_Away = new System.Windows.Forms.GroupBox();
            this.l_awayplayer1 = new System.Windows.Forms.Label();
            this.l_awayplayer2 = new System.Windows.Forms.Label();
            this.l_Names2 = new System.Windows.Forms.Label();
            this.in_awayteam = new System.Windows.Forms.TextBox();
            this.in_awayplayer2 = new System.Windows.Forms.TextBox();
            this.in_awayplayer1 = new System.Windows.Forms.TextBox();
            this.l_Scores2 = new System.Windows.Forms.Label();
            this.in_secondscoreteam = new System.Windows.Forms.TextBox();
            this.rich_logging = new System.Windows.Forms.TextBox();
            this.gb_Standart = new System.Windows.Forms.GroupBox();
            this.combo_topic = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.in_Gametime = new System.Windows.Forms.TextBox();
            this.combo_type = new System.Windows.Forms.ComboBox();
            this.l_wartype = new System.Windows.Forms.Label();
            this.l_spielzeit = new System.Windows.Forms.Label();
            this.in_firstscore4 = new System.Windows.Forms.TextBox();
            this.in_firstscore3 = new System.Windows.Forms.TextBox();
            this.in_firstscore2 = new System.Windows.Forms.TextBox();
            this.in_firstscore1 = new System.Windows.Forms.TextBox();
            this.gb_Home.SuspendLayout();
            this.gb_Away.SuspendLayout();
            this.gb_Standart.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_SetTopic
            // 
            this.b_SetTopic.Location = new System.Drawing.Point(296, 425);
            this.b_SetTopic.Name = "b_SetTopic";
            this.b_SetTopic.Size = new System.Drawing.Size(75, 23);
            this.b_SetTopic.TabIndex = 30;
            this.b_SetTopic.Text = "Set!";
            this.b_SetTopic.UseVisualStyleBackColor = true;
            this.b_SetTopic.Click += new System.EventHandler(this.b_SetTopic_Click);
            // 
            // gb_Home
            // 
            this.gb_Home.Controls.Add(this.l_homeplayer2);
            this.gb_Home.Controls.Add(this.l_Names1);
            this.gb_Home.Controls.Add(this.l_homeplayer1);
            this.gb_Home.Controls.Add(this.in_hometeam);
            this.gb_Home.Controls.Add(this.in_homeplayer2);
            this.gb_Home.Controls.Add(this.in_homeplayer1);
            this.gb_Home.Location = new System.Drawing.Point(15, 120);
            this.gb_Home.Name = "gb_Home";
            this.gb_Home.Size = new System.Drawing.Size(114, 200);
            this.gb_Home.TabIndex = 102;
            this.gb_Home.TabStop = false;
            this.gb_Home.Text = "Home";
            // 
            // l_homeplayer2
            // 
            this.l_homeplayer2.Location = new System.Drawing.Point(3, 174);
            this.l_homeplayer2.Name = "l_homeplayer2";
            this.l_homeplayer2.Size = new System.Drawing.Size(103, 17);
            this.l_homeplayer2.TabIndex = 115;
            this.l_homeplayer2.Text = "Home-player";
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
            // l_homeplayer1
            // 
            this.l_homeplayer1.Location = new System.Drawing.Point(3, 148);
            this.l_homeplayer1.Name = "l_homeplayer1";
            this.l_homeplayer1.Size = new System.Drawing.Size(103, 17);
            this.l_homeplayer1.TabIndex = 114;
            this.l_homeplayer1.Text = "Home-player";
            // 
            // in_hometeam
            // 
            this.in_hometeam.Location = new System.Drawing.Point(6, 41);
            this.in_hometeam.Name = "in_hometeam";
            this.in_hometeam.Size = new System.Drawing.Size(100, 20);
            this.in_hometeam.TabIndex = 4;
            this.in_hometeam.Text = "Home-team";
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
            // l_Scores1
            // 
            this.l_Scores1.AutoSize = true;
            this.l_Scores1.Location = new System.Drawing.Point(204, 136);
            this.l_Scores1.Name = "l_Scores1";
            this.l_Scores1.Size = new System.Drawing.Size(43, 13);
            this.l_Scores1.TabIndex = 109;
            this.l_Scores1.Text = "Scores:";
            // 
            // in_firstscoreteam
            // 
            this.in_firstscoreteam.Location = new System.Drawing.Point(135, 161);
            this.in_firstscoreteam.Name = "in_firstscoreteam";
            this.in_firstscoreteam.Size = new System.Drawing.Size(40, 20);
            this.in_firstscoreteam.TabIndex = 5;
            this.in_firstscoreteam.Text = "0";
            // 
            // b_Exit
            // 
            this.b_Exit.Location = new System.Drawing.Point(15, 425);
            this.b_Exit.Name = "b_Exit";
            this.b_Exit.Size = new System.Drawing.Size(75, 23);
            this.b_Exit.TabIndex = 29;
            this.b_Exit.Text = "Exit";
            this.b_Exit.UseVisualStyleBackColor = true;
            this.b_Exit.Click += new System.EventHandler(this.b_Exit_Click);
            // 
            // gb_Away
            // 
            this.gb_Away.Controls.Add(this.l_awayplayer1);
            this.gb_Away.Controls.Add(this.l_awayplayer2);
            this.gb_Away.Controls.Add(this.l_Names2);
            this.gb_Away.Controls.Add(this.in_awayteam);
            this.gb_Away.Controls.Add(this.in_awayplayer2);
            this.gb_Away.Controls.Add(this.in_awayplayer1);
            this.gb_Away.Location = new System.Drawing.Point(253, 120);
            this.gb_Away.Name = "gb_Away";
            this.gb_Away.Size = new System.Drawing.Size(118, 200);
            this.gb_Away.TabIndex = 103;
            this.gb_Away.TabStop = false;
            this.gb_Away.Text = "Away";
            // 
            // l_awayplayer1
            // 
            this.l_awayplayer1.Location = new System.Drawing.Point(6, 174);
            this.l_awayplayer1.Name = "l_awayplayer1";
            this.l_awayplayer1.Size = new System.Drawing.Size(103, 17);
            this.l_awayplayer1.TabIndex = 113;
            this.l_awayplayer1.Text = "Away-player";
            // 
            // l_awayplayer2
            // 
            this.l_awayplayer2.Location = new System.Drawing.Point(6, 148);
            this.l_awayplayer2.Name = "l_awayplayer2";
            this.l_awayplayer2.Size = new System.Drawing.Size(103, 17);
            this.l_awayplayer2.TabIndex = 112;
            this.l_awayplayer2.Text = "Away-player";
            // 
            // l_Names2
            // 
            this.l_Names2.AutoSize = true;
            this.l_Names2.Location = new System.Drawing.Point(6, 16);
            this.l_Names2.Name = "l_Names2";
            this.l_Names2.Size = new System.Drawing.Size(43, 13);
            this.l_Names2.TabIndex = 111;
            this.l_Names2.Text = "Names:";
            // 
            // in_awayteam
            // 
            this.in_awayteam.Location = new System.Drawing.Point(9, 41);
            this.in_awayteam.Name = "in_awayteam";
            this.in_awayteam.Size = new System.Drawing.Size(100, 20);
            this.in_awayteam.TabIndex = 7;
            this.in_awayteam.Text = "Away-team";
            // 
            // in_awayplayer2
            // 
            this.in_awayplayer2.Location = new System.Drawing.Point(9, 119);
            this.in_awayplayer2.Name = "in_awayplayer2";
            this.in_awayplayer2.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer2.TabIndex = 16;
            this.in_awayplayer2.Text = "Away-player";
            // 
            // in_awayplayer1
            // 
            this.in_awayplayer1.Location = new System.Drawing.Point(9, 93);
            this.in_awayplayer1.Name = "in_awayplayer1";
            this.in_awayplayer1.Size = new System.Drawing.Size(100, 20);
            this.in_awayplayer1.TabIndex = 12;
            this.in_awayplayer1.Text = "Away-player";
            // 
            // l_Scores2
            // 
            this.l_Scores2.AutoSize = true;
            this.l_Scores2.Location = new System.Drawing.Point(135, 136);
            this.l_Scores2.Name = "l_Scores2";
            this.l_Scores2.Size = new System.Drawing.Size(43, 13);
            this.l_Scores2.TabIndex = 110;
            this.l_Scores2.Text = "Scores:";
            // 
            // in_secondscoreteam
            // 
            this.in_secondscoreteam.Location = new System.Drawing.Point(207, 161);
            this.in_secondscoreteam.Name = "in_secondscoreteam";
            this.in_secondscoreteam.Size = new System.Drawing.Size(40, 20);
            this.in_secondscoreteam.TabIndex = 6;
            this.in_secondscoreteam.Text = "0";
            // 
            // rich_logging
            // 
            this.rich_logging.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_logging.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rich_logging.Location = new System.Drawing.Point(15, 326);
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
            // combo_topic
            // 
            this.combo_topic.FormattingEnabled = true;
            this.combo_topic.Location = new System.Drawing.Point(74, 75);
            this.combo_topic.Name = "combo_topic";
            this.combo_topic.Size = new System.Drawing.Size(121, 21);
            this.combo_topic.TabIndex = 3;
            this.combo_topic.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Topicstyle:";
            // 
            // in_Gametime
            // 
            this.in_Gametime.Location = new System.Drawing.Point(74, 49);
            this.in_Gametime.Name = "in_Gametime";
            this.in_Gametime.Size = new System.Drawing.Size(100, 20);
            this.in_Gametime.TabIndex = 2;
            this.in_Gametime.Text = "20:00 CET";
            // 
            // combo_type
            // 
            this.combo_type.FormattingEnabled = true;
            this.combo_type.Items.AddRange(new object[] {
            "ESL.de 2on2",
            "Funwar"});
            this.combo_type.Location = new System.Drawing.Point(74, 22);
            this.combo_type.Name = "combo_type";
            this.combo_type.Size = new System.Drawing.Size(121, 21);
            this.combo_type.TabIndex = 1;
            this.combo_type.Text = "ESL.de 2on2";
            // 
            // l_wartype
            // 
            this.l_wartype.AutoSize = true;
            this.l_wartype.Location = new System.Drawing.Point(6, 25);
            this.l_wartype.Name = "l_wartype";
            this.l_wartype.Size = new System.Drawing.Size(50, 13);
            this.l_wartype.TabIndex = 105;
            this.l_wartype.Text = "Wartype:";
            // 
            // l_spielzeit
            // 
            this.l_spielzeit.AutoSize = true;
            this.l_spielzeit.Location = new System.Drawing.Point(5, 52);
            this.l_spielzeit.Name = "l_spielzeit";
            this.l_spielzeit.Size = new System.Drawing.Size(49, 13);
            this.l_spielzeit.TabIndex = 106;
            this.l_spielzeit.Text = "Playtime:";
            // 
            // in_firstscore4
            // 
            this.in_firstscore4.Location = new System.Drawing.Point(172, 291);
            this.in_firstscore4.Name = "in_firstscore4";
            this.in_firstscore4.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore4.TabIndex = 114;
            this.in_firstscore4.Text = "0:0";
            // 
            // in_firstscore3
            // 
            this.in_firstscore3.Location = new System.Drawing.Point(172, 265);
            this.in_firstscore3.Name = "in_firstscore3";
            this.in_firstscore3.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore3.TabIndex = 113;
            this.in_firstscore3.Text = "0:0";
            // 
            // in_firstscore2
            // 
            this.in_firstscore2.Location = new System.Drawing.Point(172, 239);
            this.in_firstscore2.Name = "in_firstscore2";
            this.in_firstscore2.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore2.TabIndex = 112;
            this.in_firstscore2.Text = "0:0";
            // 
            // in_firstscore1
            // 
            this.in_firstscore1.Location = new System.Drawing.Point(172, 213);
            this.in_firstscore1.Name = "in_firstscore1";
            this.in_firstscore1.Size = new System.Drawing.Size(40, 20);
            this.in_firstscore1.TabIndex = 111;
            this.in_firstscore1.Text = "0:0";
            // 
            // Form2on2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 457);
            this.Controls.Add(this.in_firstscore4);
            this.Controls.Add(this.in_firstscore3);
            this.Controls.Add(this.in_firstscore2);
            this.Controls.Add(this.in_firstscore1);
            this.Controls.Add(this.l_Scores2);
            this.Controls.Add(this.gb_Standart);
            this.Controls.Add(this.l_Scores1);
            this.Controls.Add(this.in_secondscoreteam);
            this.Controls.Add(this.rich_logging);
            this.Controls.Add(this.gb_Away);
            this.Controls.Add(this.in_firstscoreteam);
            this.Controls.Add(this.b_Exit);
            this.Controls.Add(this.gb_Home);
            this.Controls.Add(this.b_SetTopic);
            this.Name = "Form2on2";
            this.Text = "Topic Bot beta 1.1";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form2on2_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form2on2_KeyDown);
            this.gb_Home.ResumeLayout(false);
            this.gb_Home.PerformLayout();
            this.gb_Away.ResumeLayout(false);
            this.gb_Away.PerformLayout();
            this.gb_Standart.ResumeLayout(false);
            this.gb_Standart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_SetTopic;
        private System.Windows.Forms.GroupBox gb_Home;
        private System.Windows.Forms.GroupBox gb_Away;
        private System.Windows.Forms.GroupBox gb_Standart;
        public System.Windows.Forms.TextBox in_awayplayer1;
        public System.Windows.Forms.TextBox in_awayplayer2;
        public System.Windows.Forms.TextBox in_awayteam;
        public System.Windows.Forms.TextBox in_firstscore1;
        public System.Windows.Forms.TextBox in_firstscore2;
        public System.Windows.Forms.TextBox in_firstscore3;
        public System.Windows.Forms.TextBox in_firstscore4;
        public System.Windows.Forms.TextBox in_firstscoreteam;
        public System.Windows.Forms.TextBox in_Gametime;
        public System.Windows.Forms.TextBox in_homeplayer1;
        public System.Windows.Forms.TextBox in_homeplayer2;
        public System.Windows.Forms.TextBox in_hometeam;
        public System.Windows.Forms.TextBox in_secondscoreteam;
        private System.Windows.Forms.Label l_awayplayer1;
        private System.Windows.Forms.Label l_awayplayer2;
        private System.Windows.Forms.Label l_homeplayer1;
        private System.Windows.Forms.Label l_homeplayer2;
        private System.Windows.Forms.Label l_Names1;
        private System.Windows.Forms.Label l_Names2;
        private System.Windows.Forms.Label l_Scores1;
        private System.Windows.Forms.Label l_Scores2;
        private System.Windows.Forms.Label l_spielzeit;
        private System.Windows.Forms.Label l_wartype;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox rich_logging;
        private System.Windows.Forms.Button b_Exit;
        public System.Windows.Forms.ComboBox combo_type;
        private System.Windows.Forms.ComboBox combo_topic;
    }
}
