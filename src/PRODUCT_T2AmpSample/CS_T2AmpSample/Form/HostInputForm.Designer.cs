namespace T2AmpSample
{
	partial class HostInputForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。メソッドの内容は 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelHostName = new System.Windows.Forms.Label();
			this.textHostName = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelHostName
			// 
			this.labelHostName.AutoSize = true;
			this.labelHostName.Location = new System.Drawing.Point(12, 9);
			this.labelHostName.Name = "labelHostName";
			this.labelHostName.Size = new System.Drawing.Size(149, 12);
			this.labelHostName.TabIndex = 0;
			this.labelHostName.Text = "ホスト名 または IPアドレス:";
			// 
			// textHostName
			// 
			this.textHostName.Location = new System.Drawing.Point(14, 27);
			this.textHostName.Name = "textHostName";
			this.textHostName.Size = new System.Drawing.Size(292, 19);
			this.textHostName.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(150, 56);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(231, 56);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// HostInputForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(320, 91);
			this.Controls.Add(this.labelHostName);
			this.Controls.Add(this.textHostName);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HostInputForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ホストの設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label labelHostName;
		private System.Windows.Forms.TextBox textHostName;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
