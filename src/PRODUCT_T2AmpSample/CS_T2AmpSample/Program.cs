using System;
using System.Windows.Forms;

namespace T2AmpSample
{
	/// <summary>
	/// アプリケーションの開始点を持つクラスです。
	/// </summary>
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run( new MainForm() );
		}
	}
}
