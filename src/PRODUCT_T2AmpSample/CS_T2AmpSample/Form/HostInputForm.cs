using System;
using System.Windows.Forms;

namespace T2AmpSample
{
	/// <summary>
	/// ホスト名入力ダイアログのクラスの実装です。
	/// </summary>
	public partial class HostInputForm : Form
	{
		/// <summary>
		/// HostInputFormクラスのコンストラクタです。
		/// </summary>
		public HostInputForm()
		{
			//
			// デザイン ツールのサポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// T2 AMPサーバのホスト名かIPアドレスです。
		/// </summary>
		public string HostName
		{
			get { return textHostName.Text; }
			set { textHostName.Text = value; }
		}
	}
}
