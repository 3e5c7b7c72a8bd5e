namespace T2AmpSample
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。メソッドの内容は 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelHostName = new System.Windows.Forms.Label();
			this.groupTargetChannel = new System.Windows.Forms.GroupBox();
			this.radioChannelP2 = new System.Windows.Forms.RadioButton();
			this.radioChannelP1 = new System.Windows.Forms.RadioButton();
			this.radioChannelR1 = new System.Windows.Forms.RadioButton();
			this.groupLog = new System.Windows.Forms.GroupBox();
			this.textLogs = new System.Windows.Forms.TextBox();
			this.buttonClearLog = new System.Windows.Forms.Button();
			this.buttonHostChange = new System.Windows.Forms.Button();
			this.textHostName = new System.Windows.Forms.TextBox();
			this.textCommand = new System.Windows.Forms.TextBox();
			this.buttonSendCmd = new System.Windows.Forms.Button();
			this.buttonCmd_TransPlay = new System.Windows.Forms.Button();
			this.buttonCmd_TransStop = new System.Windows.Forms.Button();
			this.groupBin = new System.Windows.Forms.GroupBox();
			this.listClips = new System.Windows.Forms.ListBox();
			this.groupUtility = new System.Windows.Forms.GroupBox();
			this.labelAmpString = new System.Windows.Forms.Label();
			this.labelViewString = new System.Windows.Forms.Label();
			this.textAmpString = new System.Windows.Forms.TextBox();
			this.textViewString = new System.Windows.Forms.TextBox();
			this.buttonConvertToViewString = new System.Windows.Forms.Button();
			this.buttonConvertToAMPString = new System.Windows.Forms.Button();
			this.buttonUpdateListClips = new System.Windows.Forms.Button();
			this.buttonLoadListClip = new System.Windows.Forms.Button();
			this.buttonCmd_Eject = new System.Windows.Forms.Button();
			this.groupTargetChannel.SuspendLayout();
			this.groupLog.SuspendLayout();
			this.groupBin.SuspendLayout();
			this.groupUtility.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelHostName
			// 
			this.labelHostName.AutoSize = true;
			this.labelHostName.Location = new System.Drawing.Point(12, 9);
			this.labelHostName.Name = "labelHostName";
			this.labelHostName.Size = new System.Drawing.Size(105, 12);
			this.labelHostName.TabIndex = 0;
			this.labelHostName.Text = "Host or IP Address:";
			// 
			// groupTargetChannel
			// 
			this.groupTargetChannel.Controls.Add(this.radioChannelP2);
			this.groupTargetChannel.Controls.Add(this.radioChannelP1);
			this.groupTargetChannel.Controls.Add(this.radioChannelR1);
			this.groupTargetChannel.Location = new System.Drawing.Point(13, 36);
			this.groupTargetChannel.Name = "groupTargetChannel";
			this.groupTargetChannel.Size = new System.Drawing.Size(104, 180);
			this.groupTargetChannel.TabIndex = 3;
			this.groupTargetChannel.TabStop = false;
			this.groupTargetChannel.Text = "チャンネル";
			// 
			// radioChannelP2
			// 
			this.radioChannelP2.AutoSize = true;
			this.radioChannelP2.Location = new System.Drawing.Point(8, 63);
			this.radioChannelP2.Name = "radioChannelP2";
			this.radioChannelP2.Size = new System.Drawing.Size(68, 16);
			this.radioChannelP2.TabIndex = 2;
			this.radioChannelP2.TabStop = true;
			this.radioChannelP2.Text = "P2 (vtr3)";
			this.radioChannelP2.UseVisualStyleBackColor = true;
			this.radioChannelP2.CheckedChanged += new System.EventHandler(this.radioChannel_CheckedChanged);
			// 
			// radioChannelP1
			// 
			this.radioChannelP1.AutoSize = true;
			this.radioChannelP1.Location = new System.Drawing.Point(7, 41);
			this.radioChannelP1.Name = "radioChannelP1";
			this.radioChannelP1.Size = new System.Drawing.Size(68, 16);
			this.radioChannelP1.TabIndex = 1;
			this.radioChannelP1.TabStop = true;
			this.radioChannelP1.Text = "P1 (vtr2)";
			this.radioChannelP1.UseVisualStyleBackColor = true;
			this.radioChannelP1.CheckedChanged += new System.EventHandler(this.radioChannel_CheckedChanged);
			// 
			// radioChannelR1
			// 
			this.radioChannelR1.AutoSize = true;
			this.radioChannelR1.Location = new System.Drawing.Point(7, 19);
			this.radioChannelR1.Name = "radioChannelR1";
			this.radioChannelR1.Size = new System.Drawing.Size(69, 16);
			this.radioChannelR1.TabIndex = 0;
			this.radioChannelR1.TabStop = true;
			this.radioChannelR1.Text = "R1 (vtr1)";
			this.radioChannelR1.UseVisualStyleBackColor = true;
			this.radioChannelR1.CheckedChanged += new System.EventHandler(this.radioChannel_CheckedChanged);
			// 
			// groupLog
			// 
			this.groupLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupLog.Controls.Add(this.textLogs);
			this.groupLog.Controls.Add(this.buttonClearLog);
			this.groupLog.Location = new System.Drawing.Point(14, 247);
			this.groupLog.Name = "groupLog";
			this.groupLog.Size = new System.Drawing.Size(701, 199);
			this.groupLog.TabIndex = 10;
			this.groupLog.TabStop = false;
			this.groupLog.Text = "ログ";
			// 
			// textLogs
			// 
			this.textLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textLogs.Location = new System.Drawing.Point(7, 18);
			this.textLogs.Multiline = true;
			this.textLogs.Name = "textLogs";
			this.textLogs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textLogs.Size = new System.Drawing.Size(688, 146);
			this.textLogs.TabIndex = 0;
			// 
			// buttonClearLog
			// 
			this.buttonClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonClearLog.Location = new System.Drawing.Point(6, 170);
			this.buttonClearLog.Name = "buttonClearLog";
			this.buttonClearLog.Size = new System.Drawing.Size(105, 23);
			this.buttonClearLog.TabIndex = 1;
			this.buttonClearLog.Text = "クリア";
			this.buttonClearLog.UseVisualStyleBackColor = true;
			this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
			// 
			// buttonHostChange
			// 
			this.buttonHostChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHostChange.Location = new System.Drawing.Point(610, 4);
			this.buttonHostChange.Name = "buttonHostChange";
			this.buttonHostChange.Size = new System.Drawing.Size(105, 23);
			this.buttonHostChange.TabIndex = 2;
			this.buttonHostChange.Text = "変更(&C)...";
			this.buttonHostChange.UseVisualStyleBackColor = true;
			this.buttonHostChange.Click += new System.EventHandler(this.buttonHostChange_Click);
			// 
			// textHostName
			// 
			this.textHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textHostName.Location = new System.Drawing.Point(123, 6);
			this.textHostName.Name = "textHostName";
			this.textHostName.ReadOnly = true;
			this.textHostName.Size = new System.Drawing.Size(481, 19);
			this.textHostName.TabIndex = 1;
			this.textHostName.Text = "（ホスト名 または IPアドレスを設定してください）";
			// 
			// textCommand
			// 
			this.textCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textCommand.Location = new System.Drawing.Point(14, 222);
			this.textCommand.Name = "textCommand";
			this.textCommand.Size = new System.Drawing.Size(590, 19);
			this.textCommand.TabIndex = 8;
			this.textCommand.Text = "（ここに送信用コマンドが表示されます）";
			this.textCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textCommand_KeyDown);
			// 
			// buttonSendCmd
			// 
			this.buttonSendCmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSendCmd.Location = new System.Drawing.Point(610, 220);
			this.buttonSendCmd.Name = "buttonSendCmd";
			this.buttonSendCmd.Size = new System.Drawing.Size(105, 23);
			this.buttonSendCmd.TabIndex = 9;
			this.buttonSendCmd.Text = "送信(&S)";
			this.buttonSendCmd.UseVisualStyleBackColor = true;
			this.buttonSendCmd.Click += new System.EventHandler(this.buttonSendCmd_Click);
			// 
			// buttonCmd_TransPlay
			// 
			this.buttonCmd_TransPlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCmd_TransPlay.Location = new System.Drawing.Point(399, 48);
			this.buttonCmd_TransPlay.Name = "buttonCmd_TransPlay";
			this.buttonCmd_TransPlay.Size = new System.Drawing.Size(316, 23);
			this.buttonCmd_TransPlay.TabIndex = 5;
			this.buttonCmd_TransPlay.Text = "ロード済みのクリップの再生を開始する";
			this.buttonCmd_TransPlay.UseVisualStyleBackColor = true;
			this.buttonCmd_TransPlay.Click += new System.EventHandler(this.buttonCmd_TransPlay_Click);
			// 
			// buttonCmd_TransStop
			// 
			this.buttonCmd_TransStop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCmd_TransStop.Location = new System.Drawing.Point(399, 77);
			this.buttonCmd_TransStop.Name = "buttonCmd_TransStop";
			this.buttonCmd_TransStop.Size = new System.Drawing.Size(316, 23);
			this.buttonCmd_TransStop.TabIndex = 6;
			this.buttonCmd_TransStop.Text = "ロード済みのクリップを停止する";
			this.buttonCmd_TransStop.UseVisualStyleBackColor = true;
			this.buttonCmd_TransStop.Click += new System.EventHandler(this.buttonCmd_TransStop_Click);
			// 
			// groupBin
			// 
			this.groupBin.Controls.Add(this.buttonLoadListClip);
			this.groupBin.Controls.Add(this.buttonUpdateListClips);
			this.groupBin.Controls.Add(this.listClips);
			this.groupBin.Location = new System.Drawing.Point(123, 36);
			this.groupBin.Name = "groupBin";
			this.groupBin.Size = new System.Drawing.Size(270, 180);
			this.groupBin.TabIndex = 4;
			this.groupBin.TabStop = false;
			this.groupBin.Text = "ビン（Default）";
			// 
			// listClips
			// 
			this.listClips.FormattingEnabled = true;
			this.listClips.ItemHeight = 12;
			this.listClips.Location = new System.Drawing.Point(6, 18);
			this.listClips.Name = "listClips";
			this.listClips.Size = new System.Drawing.Size(258, 124);
			this.listClips.TabIndex = 0;
			// 
			// groupUtility
			// 
			this.groupUtility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupUtility.Controls.Add(this.labelAmpString);
			this.groupUtility.Controls.Add(this.labelViewString);
			this.groupUtility.Controls.Add(this.textAmpString);
			this.groupUtility.Controls.Add(this.textViewString);
			this.groupUtility.Controls.Add(this.buttonConvertToViewString);
			this.groupUtility.Controls.Add(this.buttonConvertToAMPString);
			this.groupUtility.Location = new System.Drawing.Point(14, 453);
			this.groupUtility.Name = "groupUtility";
			this.groupUtility.Size = new System.Drawing.Size(701, 107);
			this.groupUtility.TabIndex = 11;
			this.groupUtility.TabStop = false;
			this.groupUtility.Text = "ユーティリティ";
			// 
			// labelAmpString
			// 
			this.labelAmpString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.labelAmpString.AutoSize = true;
			this.labelAmpString.Location = new System.Drawing.Point(454, 15);
			this.labelAmpString.Name = "labelAmpString";
			this.labelAmpString.Size = new System.Drawing.Size(91, 12);
			this.labelAmpString.TabIndex = 4;
			this.labelAmpString.Text = "AMP16進文字列:";
			// 
			// labelViewString
			// 
			this.labelViewString.AutoSize = true;
			this.labelViewString.Location = new System.Drawing.Point(6, 18);
			this.labelViewString.Name = "labelViewString";
			this.labelViewString.Size = new System.Drawing.Size(67, 12);
			this.labelViewString.TabIndex = 0;
			this.labelViewString.Text = "表示文字列:";
			// 
			// textAmpString
			// 
			this.textAmpString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textAmpString.Location = new System.Drawing.Point(456, 36);
			this.textAmpString.Multiline = true;
			this.textAmpString.Name = "textAmpString";
			this.textAmpString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textAmpString.Size = new System.Drawing.Size(239, 65);
			this.textAmpString.TabIndex = 5;
			// 
			// textViewString
			// 
			this.textViewString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left)));
			this.textViewString.Location = new System.Drawing.Point(7, 36);
			this.textViewString.Multiline = true;
			this.textViewString.Name = "textViewString";
			this.textViewString.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textViewString.Size = new System.Drawing.Size(238, 65);
			this.textViewString.TabIndex = 1;
			// 
			// buttonConvertToViewString
			// 
			this.buttonConvertToViewString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConvertToViewString.Location = new System.Drawing.Point(251, 76);
			this.buttonConvertToViewString.Name = "buttonConvertToViewString";
			this.buttonConvertToViewString.Size = new System.Drawing.Size(199, 23);
			this.buttonConvertToViewString.TabIndex = 3;
			this.buttonConvertToViewString.Text = "<- 表示文字列 変換";
			this.buttonConvertToViewString.UseVisualStyleBackColor = true;
			this.buttonConvertToViewString.Click += new System.EventHandler(this.buttonConvertToViewString_Click);
			// 
			// buttonConvertToAMPString
			// 
			this.buttonConvertToAMPString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonConvertToAMPString.Location = new System.Drawing.Point(251, 47);
			this.buttonConvertToAMPString.Name = "buttonConvertToAMPString";
			this.buttonConvertToAMPString.Size = new System.Drawing.Size(199, 23);
			this.buttonConvertToAMPString.TabIndex = 2;
			this.buttonConvertToAMPString.Text = "AMP 16進 文字列 変換 ->";
			this.buttonConvertToAMPString.UseVisualStyleBackColor = true;
			this.buttonConvertToAMPString.Click += new System.EventHandler(this.buttonConvertToAMPString_Click);
			// 
			// buttonUpdateListClips
			// 
			this.buttonUpdateListClips.Location = new System.Drawing.Point(176, 148);
			this.buttonUpdateListClips.Name = "buttonUpdateListClips";
			this.buttonUpdateListClips.Size = new System.Drawing.Size(88, 23);
			this.buttonUpdateListClips.TabIndex = 2;
			this.buttonUpdateListClips.Text = "リストの更新";
			this.buttonUpdateListClips.UseVisualStyleBackColor = true;
			this.buttonUpdateListClips.Click += new System.EventHandler(this.buttonUpdateListClips_Click);
			// 
			// buttonLoadListClip
			// 
			this.buttonLoadListClip.Location = new System.Drawing.Point(6, 148);
			this.buttonLoadListClip.Name = "buttonLoadListClip";
			this.buttonLoadListClip.Size = new System.Drawing.Size(130, 23);
			this.buttonLoadListClip.TabIndex = 1;
			this.buttonLoadListClip.Text = "クリップをロード";
			this.buttonLoadListClip.UseVisualStyleBackColor = true;
			this.buttonLoadListClip.Click += new System.EventHandler(this.buttonLoadListClip_Click);
			// 
			// buttonCmd_Eject
			// 
			this.buttonCmd_Eject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCmd_Eject.Location = new System.Drawing.Point(399, 106);
			this.buttonCmd_Eject.Name = "buttonCmd_Eject";
			this.buttonCmd_Eject.Size = new System.Drawing.Size(316, 23);
			this.buttonCmd_Eject.TabIndex = 7;
			this.buttonCmd_Eject.Text = "ロード済みのクリップをイジェクトする";
			this.buttonCmd_Eject.UseVisualStyleBackColor = true;
			this.buttonCmd_Eject.Click += new System.EventHandler(this.buttonCmd_Eject_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(727, 572);
			this.Controls.Add(this.groupUtility);
			this.Controls.Add(this.groupBin);
			this.Controls.Add(this.buttonCmd_TransPlay);
			this.Controls.Add(this.buttonCmd_Eject);
			this.Controls.Add(this.buttonCmd_TransStop);
			this.Controls.Add(this.textCommand);
			this.Controls.Add(this.textHostName);
			this.Controls.Add(this.buttonSendCmd);
			this.Controls.Add(this.buttonHostChange);
			this.Controls.Add(this.groupLog);
			this.Controls.Add(this.groupTargetChannel);
			this.Controls.Add(this.labelHostName);
			this.Name = "MainForm";
			this.Text = "AMP コントロール サンプル";
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.groupTargetChannel.ResumeLayout(false);
			this.groupTargetChannel.PerformLayout();
			this.groupLog.ResumeLayout(false);
			this.groupLog.PerformLayout();
			this.groupBin.ResumeLayout(false);
			this.groupUtility.ResumeLayout(false);
			this.groupUtility.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label labelHostName;
		private System.Windows.Forms.GroupBox groupTargetChannel;
		private System.Windows.Forms.RadioButton radioChannelR1;
		private System.Windows.Forms.RadioButton radioChannelP2;
		private System.Windows.Forms.RadioButton radioChannelP1;
		private System.Windows.Forms.GroupBox groupLog;
		private System.Windows.Forms.Button buttonHostChange;
		private System.Windows.Forms.TextBox textHostName;
		private System.Windows.Forms.TextBox textLogs;
		private System.Windows.Forms.TextBox textCommand;
		private System.Windows.Forms.Button buttonSendCmd;
		private System.Windows.Forms.Button buttonCmd_TransPlay;
		private System.Windows.Forms.Button buttonCmd_TransStop;
		private System.Windows.Forms.Button buttonClearLog;
		private System.Windows.Forms.GroupBox groupBin;
		private System.Windows.Forms.ListBox listClips;
		private System.Windows.Forms.GroupBox groupUtility;
		private System.Windows.Forms.Label labelAmpString;
		private System.Windows.Forms.Label labelViewString;
		private System.Windows.Forms.TextBox textAmpString;
		private System.Windows.Forms.TextBox textViewString;
		private System.Windows.Forms.Button buttonConvertToViewString;
		private System.Windows.Forms.Button buttonConvertToAMPString;
		private System.Windows.Forms.Button buttonUpdateListClips;
		private System.Windows.Forms.Button buttonLoadListClip;
		private System.Windows.Forms.Button buttonCmd_Eject;
	}
}
