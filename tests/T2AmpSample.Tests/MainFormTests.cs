using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// 代役のポート 3811 は一つなので、テストは一つずつ実行します。
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace T2AmpSample
{
	/// <summary>
	/// T2 の代役を相手に、MainForm を利用者と同じ手順で操作するテストです。
	/// </summary>
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// 代役の Default ビンのクリップ名です（4個より多く、日本語を含みます）。
		/// </summary>
		private static readonly string[] s_clipNames = { "CLIP_A", "CLIP_B", "ニュース", "CLIP_D", "CLIP_E", "CLIP_F" };

		/// <summary>
		/// 代役を 127.0.0.1:3811 で、その中継を 127.0.0.3:3811 で起動し、代役が待ち受けを始めるまで待ちます。
		/// </summary>
		static MainFormTests()
		{
			// Run never returns, so it gets a background thread that will not keep the test
			// process alive.
			Thread server = new Thread( new T2AmpServer( s_clipNames ).Run );
			server.IsBackground = true;
			server.Start();

			TcpListener relay = new TcpListener( IPAddress.Parse( "127.0.0.3" ), 3811 );
			relay.Start();
			Thread relayThread = new Thread( () => RunRelay( relay ) );
			relayThread.IsBackground = true;
			relayThread.Start();

			// Probes at most 50 times, 100 ms apart (about 5 s); the probe socket closes at once,
			// so the server, which serves one connection at a time, moves on. If every probe fails
			// the constructor still returns and the tests fail later.
			for ( int i = 0; i < 50; i++ )
			{
				try
				{
					using ( new TcpClient( "127.0.0.1", 3811 ) )
					{
						return;
					}
				}
				catch ( SocketException )
				{
					Thread.Sleep( 100 );
				}
			}
		}

		/// <summary>
		/// 受けた接続を代役に中継します。データは 12 バイト目で二つに分け、間をあけて送ります（複数の TCP セグメントで届く返答の代わりです）。
		/// </summary>
		private static void RunRelay( TcpListener relay )
		{
			while ( true )
			{
				// Client-to-server copying runs on a new thread while server-to-client copying
				// runs here, so the next AcceptSocket is reached only after the server side of
				// this connection closes.
				Socket client = relay.AcceptSocket();
				Socket server = new TcpClient( "127.0.0.1", 3811 ).Client;
				new Thread( () => Relay( client, server ) ) { IsBackground = true }.Start();
				Relay( server, client );
			}
		}

		/// <summary>
		/// from が切れるまで、受けたデータを 12 バイト目で分けて to に送り、最後に両方を閉じます。
		/// </summary>
		private static void Relay( Socket from, Socket to )
		{
			byte[] buf = new byte[ 4096 ];
			try
			{
				int num;
				while ( ( num = from.Receive( buf ) ) > 0 )
				{
					// A 20-byte chunk goes out as 12 bytes, a 50 ms pause, then 8 bytes; a chunk
					// of 12 or fewer bytes goes out whole, followed by a zero-length Send.
					int first = Math.Min( num, 12 );
					to.Send( buf, 0, first, SocketFlags.None );
					Thread.Sleep( 50 );
					to.Send( buf, first, num - first, SocketFlags.None );
				}
			}
			catch ( Exception )
			{
			}
			// Closing both sockets also makes the Receive in the opposite-direction Relay end, so
			// both halves of the pair stop.
			from.Close();
			to.Close();
		}

		private MainForm m_form;

		/// <summary>
		/// ホスト名入力ダイアログが開いた時に入っていたホスト名です。
		/// </summary>
		private string m_dialogHostName;

		/// <summary>
		/// MainForm を開き、最初のダイアログに hostName を入れて OK を押します（null ならキャンセル）。
		/// </summary>
		private void Open( string hostName )
		{
			m_form = new MainForm();
			WhenDialogOpens( hostName, () => m_form.Show() );
		}

		/// <summary>
		/// action の間に開いたホスト名入力ダイアログに hostName を入れて OK を押します（null ならキャンセル）。
		/// </summary>
		private void WhenDialogOpens( string hostName, Action action )
		{
			// Set only in the Tick handler on the UI thread; the loop below pumps messages so the
			// tick can run, and a modal dialog opened inside action runs its own loop, where the
			// timer also ticks.
			bool answered = false;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += ( sender, e ) =>
			{
				// Polled every 100 ms, because a dialog shown with ShowDialog blocks action until
				// it closes.
				HostInputForm dialog = Application.OpenForms.OfType<HostInputForm>().FirstOrDefault();
				if ( dialog == null )
				{
					return;
				}
				timer.Stop();
				answered = true;
				// Read before the new host is typed in, so tests can check what the dialog was
				// pre-filled with.
				m_dialogHostName = dialog.HostName;
				if ( hostName == null )
				{
					dialog.CancelButton.PerformClick();
				}
				else
				{
					dialog.HostName = hostName;
					dialog.AcceptButton.PerformClick();
				}
			};
			timer.Start();

			action();
			// After action returns, waits at most 100 × 50 ms (about 5 s) for the tick; if the
			// dialog was modal inside action, answered is already true and the loop is skipped.
			for ( int i = 0; i < 100 && answered == false; i++ )
			{
				Application.DoEvents();
				Thread.Sleep( 50 );
			}
			timer.Dispose();
			Assert.True( answered, "ホスト名入力ダイアログが開きませんでした。" );
		}

		/// <summary>
		/// MainForm の name という名前のコントロールを返します。
		/// </summary>
		private T Field<T>( string name )
		{
			// Looks only at private instance fields; a misspelt name makes GetField return null,
			// and the test fails with a NullReferenceException.
			return (T)typeof( MainForm ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( m_form );
		}

		/// <summary>
		/// ログを空にしてから action を行い、その間のログを返します。
		/// </summary>
		private string LogOf( Action action )
		{
			Field<TextBox>( "textLogs" ).Text = "";
			action();
			return Field<TextBox>( "textLogs" ).Text;
		}

		/// <summary>
		/// ボタンを押し、その間のログを返します。
		/// </summary>
		private string Click( string buttonName )
		{
			return LogOf( () => Field<Button>( buttonName ).PerformClick() );
		}

		private string[] ListedClips()
		{
			return Field<ListBox>( "listClips" ).Items.Cast<string>().ToArray();
		}

		public void Dispose()
		{
			if ( m_form != null && m_form.IsDisposed == false )
			{
				m_form.Close();
			}
		}

		[Fact]
		public void Start_ConnectsFromDialog_SelectsChannelAndListsAllClips()
		{
			Open( "127.0.0.1" );

			string log = Field<TextBox>( "textLogs" ).Text;
			// The first dialog opened by Show starts with an empty host name.
			Assert.Equal( "", m_dialogHostName );
			Assert.Contains( "[Info] 接続確立", log );
			// The payload "204vtr2" is read by the server as "2", the name length 04 and "vtr2",
			// which selects index 1 of its channel table.
			Assert.Contains( "送信データ : CRAT0007204vtr2", log );
			Assert.Equal( "127.0.0.1", Field<TextBox>( "textHostName" ).Text );
			Assert.Equal( s_clipNames, ListedClips() );
		}

		[Fact]
		public void ChangeHost_OpensDialogWithCurrentHost_AndReconnects()
		{
			Open( "127.0.0.1" );

			string log = LogOf( () => WhenDialogOpens( "127.0.0.1", () => Field<Button>( "buttonHostChange" ).PerformClick() ) );

			Assert.Equal( "127.0.0.1", m_dialogHostName );
			Assert.Contains( "[Info] 切断", log );
			Assert.Contains( "[Info] 接続確立", log );
			Assert.Contains( "送信データ : CRAT0007204vtr2", log );
			Assert.Equal( s_clipNames, ListedClips() );
		}

		[Fact]
		public void ChannelRadios_SelectTheirChannel()
		{
			Open( "127.0.0.1" );

			string log = LogOf( () => Field<RadioButton>( "radioChannelR1" ).PerformClick() );
			Assert.Contains( "送信データ : CRAT0007204vtr1", log );
			// "1001" is the server's ACK reply.
			Assert.EndsWith( "受信データ : 1001 \r\n", log );

			log = LogOf( () => Field<RadioButton>( "radioChannelP2" ).PerformClick() );
			Assert.Contains( "送信データ : CRAT0007204vtr3", log );
			Assert.EndsWith( "受信データ : 1001 \r\n", log );
		}

		[Theory]
		[InlineData( "127.0.0.1" )]
		[InlineData( "127.0.0.3" )]
		public void UpdateList_FillsTheListAgain( string hostName )
		{
			Open( hostName );
			Field<ListBox>( "listClips" ).Items.Clear();

			Click( "buttonUpdateListClips" );

			Assert.Equal( s_clipNames, ListedClips() );
			Assert.Equal( 0, Field<ListBox>( "listClips" ).SelectedIndex );
		}

		[Fact]
		public void LoadClip_LoadsTheSelectedJapaneseClip()
		{
			Open( "127.0.0.1" );
			Field<ListBox>( "listClips" ).SelectedItem = "ニュース";

			string log = Click( "buttonLoadListClip" );

			Assert.Contains( "送信データ : CMDS00044041", log );
			// The name "ニュース" is 4 characters × 3 UTF-8 bytes = 12 bytes (000C); adding the 2-byte
			// length field gives 14 bytes (000E). The payload after "0036" is 36 characters long.
			Assert.Contains( "送信データ : CMDS00364A14000E000CE3838BE383A5E383BCE382B9", log );
			Assert.EndsWith( "受信データ : 1001 \r\n", log );
		}

		[Fact]
		public void PlayStopEject_AreAcked_AndPlayAfterEjectIsRefused()
		{
			Open( "127.0.0.1" );
			// A clip must be loaded first, because the server answers play, stop and eject with
			// NAK while nothing is loaded.
			Click( "buttonLoadListClip" );

			foreach ( string[] buttonAndCommand in new[] {
				new[] { "buttonCmd_TransPlay", "CMDS00042001" },
				new[] { "buttonCmd_TransStop", "CMDS00042000" },
				new[] { "buttonCmd_Eject", "CMDS0004200F" } } )
			{
				string log = Click( buttonAndCommand[ 0 ] );
				Assert.Contains( "送信データ : " + buttonAndCommand[ 1 ], log );
				Assert.EndsWith( "受信データ : 1001 \r\n", log );
			}

			// Eject (200F) cleared the loaded clip, so play now gets NAK.
			Assert.Contains( "[Error] コマンドの送信が失敗しました。NAK", Click( "buttonCmd_TransPlay" ) );
		}

		[Fact]
		public void TypedCommand_IsSentByEnterAndBySend()
		{
			Open( "127.0.0.1" );
			TextBox textCommand = Field<TextBox>( "textCommand" );
			MethodInfo keyDown = typeof( MainForm ).GetMethod( "textCommand_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance );

			textCommand.Text = "CRAT0007204vtr1";
			// The private KeyDown handler is invoked directly, because no real key input reaches
			// the form in a test.
			string log = LogOf( () => keyDown.Invoke( m_form, new object[] { textCommand, new KeyEventArgs( Keys.Return ) } ) );
			Assert.Contains( "送信データ : CRAT0007204vtr1", log );
			Assert.EndsWith( "受信データ : 1001 \r\n", log );

			// The server has no branch for payload ABCD, so it answers ERR.
			textCommand.Text = "CMDS0004ABCD";
			log = Click( "buttonSendCmd" );
			Assert.Contains( "送信データ : CMDS0004ABCD", log );
			Assert.Contains( "[Error] コマンドの送信が失敗しました。ERR", log );

			textCommand.Text = "";
			Assert.Contains( "[Warn] コマンドが設定されていません。", Click( "buttonSendCmd" ) );
		}

		[Fact]
		public void Utility_ConvertsDisplayStringToAmpHexAndBack()
		{
			Open( null );
			TextBox textViewString = Field<TextBox>( "textViewString" );
			TextBox textAmpString = Field<TextBox>( "textAmpString" );

			textViewString.Text = "ニュース";
			Click( "buttonConvertToAMPString" );
			Assert.Equal( "E3838BE383A5E383BCE382B9", textAmpString.Text );

			textViewString.Text = "";
			Click( "buttonConvertToViewString" );
			Assert.Equal( "ニュース", textViewString.Text );

			// An odd-length hex string is expected to leave the display text empty.
			textAmpString.Text = "E38";
			Click( "buttonConvertToViewString" );
			Assert.Equal( "", textViewString.Text );
		}

		[Fact]
		public void ClearEmptiesTheLog_AndClosingDisconnects()
		{
			Open( "127.0.0.1" );

			Assert.NotEqual( "", Field<TextBox>( "textLogs" ).Text );
			Field<Button>( "buttonClearLog" ).PerformClick();
			Assert.Equal( "", Field<TextBox>( "textLogs" ).Text );

			string logAtClose = null;
			// The log is read in FormClosed because the form is disposed once Close returns.
			m_form.FormClosed += ( sender, e ) => logAtClose = Field<TextBox>( "textLogs" ).Text;
			m_form.Close();
			Assert.Contains( "[Info] 切断", logAtClose );
		}

		[Theory]
		[InlineData( "", "[Error] ホスト名が設定されていません。" )]
		[InlineData( "127.0.0.2", "[Error] 接続失敗" )]
		public void Connect_ReportsEmptyHostAndNoServer( string hostName, string error )
		{
			Open( hostName );

			Assert.Contains( error, Field<TextBox>( "textLogs" ).Text );
			Assert.Empty( ListedClips() );
		}

		[Fact]
		public void Cancel_LeavesUnconnected_AndSendingWarns()
		{
			Open( null );

			// "接続" would also match the 接続確立 and 接続失敗 messages, so this proves that no connect was
			// tried after Cancel.
			Assert.DoesNotContain( "接続", Field<TextBox>( "textLogs" ).Text );
			Field<TextBox>( "textCommand" ).Text = "CMDS00042001";
			Assert.Contains( "[Warn] 接続が確立されていません。", Click( "buttonSendCmd" ) );
		}
	}
}
