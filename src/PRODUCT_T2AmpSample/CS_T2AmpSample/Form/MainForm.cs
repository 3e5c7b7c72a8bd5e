/*
 * Lets the user pick a host, connect to it over TCP, and exchange newline-terminated ASCII
 * commands with it, showing every step in the log box. When the form is first shown it asks for a
 * host, connects, sends the channel-select command and fills the clip list, in that order. All
 * traffic goes through SendCommand: it reads a 4-character response header, then reads as many
 * further hex characters as the header announces. m_socket and m_hostName are shared by all
 * handlers; until ConnectT2 succeeds, SendCommand only logs a warning and returns an empty string.
 * Clip names travel as hex-encoded UTF-8, using the same helpers as the utility conversion boxes.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace T2AmpSample
{
	/// <summary>
	/// MainForm のクラスの実装です。
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// MainFormクラスのコンストラクタです。
		/// </summary>
		public MainForm()
		{
			//
			// デザイン ツールのサポートに必要です。
			//
			InitializeComponent();

			// 現時点ではP1固定で対応でよいのでここで固定（T2の設定によって異なります）
			radioChannelP1.Checked = true;
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's container is disposed only on an explicit Dispose, not during
			// finalization.
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// メインフォームが表示された時のイベントハンドラです。
		/// </summary>
		private void MainForm_Shown( object sender, EventArgs e )
		{
			// The host dialog opens on first show, so any connection attempt happens after the
			// window is visible.
			ShowChangeHostDialog();
		}

		/// <summary>
		/// メインフォームが閉じられた時のイベントハンドラです。
		/// </summary>
		private void MainForm_FormClosed( object sender, FormClosedEventArgs e )
		{
			// Closing the window releases the socket and logs the disconnect.
			DisconnectT2();
		}

		#region 内部使用関数

		/// <summary>
		/// T2のAMPサーバと通信するためのTCP/IPソケットです。
		/// </summary>
		private Socket m_socket = null;

		/// <summary>
		/// ホスト名入力ダイアログを表示する内部実装です。
		/// </summary>
		private void ShowChangeHostDialog()
		{
			// Pre-filling with the previous host means reopening the dialog from the change button
			// starts from the current value.
			HostInputForm dialog = new HostInputForm();

			if ( m_hostName.Length > 0 )
			{
				dialog.HostName = m_hostName;
			}

			if ( dialog.ShowDialog() == DialogResult.OK )
			{
				// The host is stored and displayed before connecting, so a failed connection still
				// leaves the new host in place for a later retry.
				m_hostName = dialog.HostName;
				textHostName.Text = m_hostName;

				// Only a successful connection leads on to channel selection and then a clip list
				// refresh.
				if ( ConnectT2() )
				{
					DoCmdSelectChannel();
					UpdateListClips();
				}
			}
		}

		/// <summary>
		/// T2 AMPサーバとの通信を確立する内部実装です。
		/// </summary>
		private bool ConnectT2()
		{
			string serverHostName = m_hostName;

			// Empty or null host fails early, before any socket is created.
			if ( serverHostName == null || serverHostName == "" )
			{
				AddLog( "[Error] ホスト名が設定されていません。" );
				return false;
			}

			// Any previous connection is closed first, so reconnecting replaces the socket rather
			// than leaving the old one open.
			DisconnectT2();

			AddLog( string.Format( "[Info] ホスト {0} に接続中...", serverHostName ) );

			// ソケットを生成.
			m_socket = new Socket( System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp );
			if ( m_socket == null )
			{
				return false;
			}

			// ホスト名の名前解決バックグラウンドスレッドで行いたいなら非同期メソッドを使う必要があるがここでは使わない
			IPHostEntry hostInfo = null;
			try
			{
				// Name resolution is synchronous, so the UI thread waits until the lookup
				// finishes.
				hostInfo = Dns.GetHostEntry( serverHostName );

				if ( hostInfo.AddressList.Length == 0 )
				{
					AddLog( "[Error] 指定のホスト名の名前解決ができませんでした。" );
					return false;
				}
			}
			catch ( Exception ex )
			{
				if ( ex != null && ex.Message.Length > 0 )
				{
					AddLog( "[Error] " + ex.Message );
					return false;
				}
			}

			// ホストのアドレスリストから最初のアドレスを採取してそれにつなぎに行く
			IPAddress addr = hostInfo.AddressList[ 0 ];
			// The port is fixed; only the host comes from the user.
			IPEndPoint ipendpoint = new IPEndPoint( addr, 3811 );

			// 接続
			try
			{
				// Connect blocks the UI thread until it succeeds or throws.
				m_socket.Connect( ipendpoint );
			}
			catch ( Exception ex )
			{
				if ( ex != null && ex.Message.Length > 0 )
				{
					AddLog( string.Format( "[Error] 接続失敗 {0}", ex.Message ) );
				}
				return false;
			}

			AddLog( "[Info] 接続確立" );

			// 受信と送信にはそれぞれタイムアウトを5秒で設定する（実際止まったまま返ってこないことはないだろう）
			m_socket.ReceiveTimeout = 5000;
			m_socket.SendTimeout = 5000;

			return true;
		}

		/// <summary>
		/// T2 AMPサーバとの通信を解除する内部実装です。
		/// </summary>
		private void DisconnectT2()
		{
			if ( m_socket != null )
			{
				// Setting the field to null lets SendCommand and the channel handler treat the
				// form as disconnected; the log line appears only if a socket existed.
				m_socket.Close();
				m_socket = null;

				AddLog( "[Info] 切断" );
			}
		}

		/// <summary>
		/// T2 AMPサーバにコマンドを送信する内部実装です。
		/// </summary>
		/// <returns>
		/// サーバからの返答を返します。
		/// </returns>
		private string SendCommand( string command )
		{
			// ソケットが初期化されているか？
			if ( m_socket == null || m_socket.Connected == false )
			{
				AddLog( "[Warn] 接続が確立されていません。" );
				return "";
			}

			// コマンドが設定されているか？
			if ( command.Length <= 0 )
			{
				AddLog( "[Warn] コマンドが設定されていません。" );
				return "";
			}

			// A newline is appended only when missing, so strings built with "\n" are not doubled.
			if ( command[ command.Length - 1 ] != '\n' )
			{
				command += "\n";
			}

			AddLog( string.Format( "[Info] 送信データ : {0}", command ) );

			// コマンド送信
			byte[] command_data = Encoding.ASCII.GetBytes( command );
			try
			{
				// A send that reports fewer bytes than requested counts as a failure.
				if ( m_socket.Send( command_data ) != command_data.Length )
				{
					AddLog( "[Error] データの送信に失敗しました。" );
					return "";
				}
			}
			catch ( Exception ex )
			{
				AddLog( "[Error] " + ex.Message );
				return "";
			}

			// 受信用のバッファを用意して（必ず4バイト分は受信される）
			byte[] recv_buf = new byte[ 4 ];
			try
			{
				// A read that yields fewer than four bytes is treated as an error, not retried.
				if ( m_socket.Receive( recv_buf ) != 4 )
				{
					AddLog( "[Error] レスポンスデータのバイト数が不正です。" );
					return "";
				}
			}
			catch ( Exception ex )
			{
				AddLog( "[Error] " + ex.Message );
				return "";
			}

			// string化
			string respHeader = Encoding.ASCII.GetString( recv_buf, 0, recv_buf.Length );

			// 追加で受信するデータのバイト数
			int recvDataByteNum = 0;

			// 可変長のデータがあるコマンド
			switch ( respHeader.Substring( 0, 2 ) )
			{
			// These headers carry four more characters; characters 4–7 of the combined 8-character
			// header give the payload size in hex bytes, e.g. "0010" means 16 bytes, so 32
			// characters to read.
			case "82":
			case "8a":
				try
				{
					if ( m_socket.Receive( recv_buf ) != 4 )
					{
						AddLog( "[Error] レスポンスデータのバイト数が不正です。" );
						return "";
					}
				}
				catch ( Exception ex )
				{
					AddLog( "[Error] " + ex.Message );
					return "";
				}
				respHeader += Encoding.ASCII.GetString( recv_buf, 0, recv_buf.Length );
				try
				{
					// If the length field is not valid hex, the count stays 0 and no payload is
					// read.
					recvDataByteNum = Convert.ToInt32( respHeader.Substring( 4 ), 16 );
				}
				catch { }
				break;

			default:
				// These two exact headers are complete replies with no payload.
				if ( respHeader == "1111" || respHeader == "2222" )
				{
					// 1111や2222のレスポンスは追加データは0バイトとする。
					recvDataByteNum = 0;
				}
				else
				{
					try
					{
						// Otherwise the second character is a hex digit giving the byte count,
						// e.g. header "1234" gives 2 bytes, so 4 more characters.
						recvDataByteNum = Convert.ToInt32( respHeader.Substring( 1, 1 ), 16 );
					}
					catch { }
				}
				break;
			}

			// バイト数が0より多ければ追加分を受信する
			if ( recvDataByteNum > 0 )
			{
				// Each byte arrives as two hex characters, so the buffer holds twice the count.
				recv_buf = new byte[ ( recvDataByteNum ) * 2 ];
				try
				{
					// 大きなレスポンスは何回かに分かれて届くので、全部そろうまで受信する
					int recvNum = 0;
					// Receive can return fewer bytes than asked, so reading continues at the
					// current offset until the buffer is full.
					while ( recvNum < recv_buf.Length )
					{
						int num = m_socket.Receive( recv_buf, recvNum, recv_buf.Length - recvNum, SocketFlags.None );
						// A zero-byte read means the peer closed the connection before the payload
						// was complete.
						if ( num == 0 )
						{
							AddLog( "[Error] レスポンスデータのバイト数が不正です。" );
							return "";
						}
						recvNum += num;
					}
				}
				catch ( Exception ex )
				{
					AddLog( "[Error] " + ex.Message );
					return "";
				}

				// 後続データと結合する
				respHeader += Encoding.ASCII.GetString( recv_buf );

				AddLog( string.Format( "[Info] 受信データ : {0}", respHeader ) );
			}
			else
			{
				// 追加分がなければ4バイトのデータで完成！
				string respOnly4bytes = Encoding.ASCII.GetString( recv_buf, 0, 4 );

				AddLog( string.Format( "[Info] 受信データ : {0}", respOnly4bytes ) );

				// These checks only log; the raw header is still returned, so callers must inspect
				// it themselves.
				if ( respOnly4bytes == "1111" )
				{
					AddLog( string.Format( "[Error] コマンドの送信が失敗しました。NAK" ) );
				}

				if ( respOnly4bytes == "2222" )
				{
					AddLog( string.Format( "[Error] コマンドの送信が失敗しました。ERR \r\n" 
						+ "\t・コマンド文字列が正しいか確認してください。\r\n" 
						+ "\t・T2の指定のチャンネルのRemoteがONになっているか確認してください。\r\n" 
						+ "\t・T2の設定ダイアログで、AMPプロトコルになっているか確認してください。\r\n" 
						+ "\t・T2に対して「チャンネル選択」コマンドを送信したか確認してください。" ) );
				}
			}

			// An empty string means a local failure; otherwise the result is the header plus any
			// payload.
			return respHeader;
		}

		/// <summary>
		/// VTR種別文字列を返します（"vtr1", "vtr2", "vtr3"）
		/// </summary>
		private string GetVtrType()
		{
			// If no channel button is checked, the empty string is returned and the channel
			// command gets no suffix.
			string vtrType = "";

			if ( radioChannelR1.Checked == true )
			{
				vtrType = "vtr1";
			}
			else if ( radioChannelP1.Checked == true )
			{
				vtrType = "vtr2";
			}
			else if ( radioChannelP2.Checked == true )
			{
				vtrType = "vtr3";
			}

			return vtrType;
		}

		/// <summary>
		/// クリップリストを更新します。
		/// </summary>
		private void UpdateListClips()
		{
			// The list is cleared before fetching, so a failed fetch leaves it empty.
			listClips.Items.Clear();

			List<string> clipNames = DoCmdGetClipList( "Default" );
			if ( clipNames != null )
			{
				foreach ( string clipName in clipNames )
				{
					listClips.Items.Add( clipName );
				}

				if ( listClips.Items.Count > 0 )
				{
					// Selecting the first entry gives the load button a target without a click.
					listClips.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// 「チャンネル選択」コマンドを実行する処理です。
		/// </summary>
		private void DoCmdSelectChannel()
		{
			AddLog( "[Info] チャンネルを選択します。" );
			// The exact string sent is written into textCommand, so the user can see and resend
			// it; with P1 checked the suffix is "vtr2".
			textCommand.Text = string.Format( "CRAT0007204{0}\n", GetVtrType() );
			SendCommand( textCommand.Text );
		}

		/// <summary>
		/// 「再生開始」コマンドを実行する処理です。
		/// </summary>
		private void DoCmdPlay()
		{
			AddLog( "[Info] 再生を開始します。" );
			// The play, stop and eject commands are fixed strings, shown in textCommand the same
			// way.
			textCommand.Text = "CMDS00042001\n";
			SendCommand( textCommand.Text );
		}

		/// <summary>
		/// 「停止」コマンドを実行する処理です。
		/// </summary>
		private void DoCmdStop()
		{
			AddLog( "[Info] 再生を停止します。" );
			textCommand.Text = "CMDS00042000\n";
			SendCommand( textCommand.Text );
		}

		/// <summary>
		/// 「イジェクト」コマンドを実行する処理です。
		/// </summary>
		private void DoCmdEject()
		{
			AddLog( "[Info] イジェクトします。" );
			textCommand.Text = "CMDS0004200F\n";
			SendCommand( textCommand.Text );
		}

		/// <summary>
		/// クリップリストを取得するコマンドを実行する処理です。
		/// </summary>
		private List<string> DoCmdGetClipList( string binName )
		{
			List<string> clipNames = new List<string>();

			AddLog( string.Format( "[Info] '{0}'内にあるクリップリストを取得します。", binName ) );

			try
			{
				// 1. BinごとのクリップリストをBin名とともに取得する。
				{
					// The first query's reply must start with "8a14"; any other header ends the
					// method and skips the second query.
					string cmd = "CMDS0008A2140000";
					string respHeader = SendCommand( cmd );
					if ( respHeader == null || respHeader.Length < 4 )
					{
						return clipNames;
					}

					// レスポンスヘッダを調べる
					switch ( respHeader.Substring( 0, 4 ).ToLower() )
					{
					case "8a14":
						{
							// Characters 4–7 give the clip section's size in bytes, e.g. "0006"
							// takes the next 12 characters from position 8.
							int clipPartByteNum = Convert.ToInt32( respHeader.Substring( 4, 4 ), 16 );
							List<string> clipNameLists = GetClipNameLists( respHeader.Substring( 8, clipPartByteNum * 2 ) );
							clipNames.AddRange( clipNameLists );
						}
						break;

					default:
						{
							return clipNames;
						}
					}
				}

				// 2. Recorderのクリップリストを取得する。ここは渡されたBin名は無視します
				{
					// Names from this second query are appended after the first; binName appears
					// in neither command string.
					string cmd = "CMDS0006A115FF";
					string respHeader = SendCommand( cmd );
					if ( respHeader == null || respHeader.Length < 4 )
					{
						return clipNames;
					}

					// レスポンスヘッダを調べる
					switch ( respHeader.Substring( 0, 4 ).ToLower() )
					{
					case "8a14":
						{
							int clipPartByteNum = Convert.ToInt32( respHeader.Substring( 4, 4 ), 16 );
							List<string> clipNameLists = GetClipNameLists( respHeader.Substring( 8, clipPartByteNum * 2 ) );
							clipNames.AddRange( clipNameLists );
						}
						break;

					default:
						{
							return clipNames;
						}
					}
				}
			}
			catch
			{
			}

			// Exceptions from parsing are swallowed, so the caller gets whatever names were
			// collected before the failure.
			return clipNames;
		}

		/// <summary>
		/// Parses consecutive records, each a 4-hex-character byte length N followed by 2N hex
		/// characters of UTF-8 name.
		/// </summary>
		private List<string> GetClipNameLists( string ampCmdClipPart )
		{
			List<string> clipNameLists = new List<string>();

			int seekPos = 0;
			while ( true )
			{
				// AMPの16進数が文字数（16進数の文字数となる）
				if ( ampCmdClipPart.Length >= seekPos + 4 )
				{
				}
				else
				{
					// The loop ends when fewer than four characters remain for another length
					// field.
					break;
				}

				int clipNameAmpLength = Convert.ToInt32( ampCmdClipPart.Substring( seekPos, 4 ), 16 );
				// A declared length running past the end throws ArgumentOutOfRangeException, which
				// DoCmdGetClipList catches.
				string clipNameAmpString = ampCmdClipPart.Substring( seekPos + 4, clipNameAmpLength * 2 );
				string clipName = ConvertAmpToView( clipNameAmpString );
				// Empty names are skipped, but seekPos still advances past their record; e.g.
				// length "0002" moves it by 4 + 4 = 8.
				if (( clipName != null )&&( clipName.Length > 0 ))
				{
					clipNameLists.Add( clipName );
				}
				// step : 4 + (クリップ名前の文字数 * 2)
				seekPos += 4 + ( clipNameAmpLength * 2 );
			}

			return clipNameLists;
		}

		/// <summary>
		/// 指定されたクリップをロードするコマンドを実行する処理です。
		/// </summary>
		private void DoCmdLoadClip( string clipName )
		{
			// An empty name sends nothing, not even the mode command.
			if ( clipName == null || clipName == "" )
			{
				return;
			}

			// Auto ModeをON
			AddLog( "Auto ModeをOnにします。" );
			// The mode command's reply is not checked; loading goes ahead regardless.
			string cmd = "CMDS00044041";
			SendCommand( cmd );

			AddLog( string.Format( "[Info] '{0}'をロードします。", clipName ) );

			string clipNameAmpString = ConvertViewToAmp( clipName );
			int clipNameByteNum = clipNameAmpString.Length / 2;
			// For a 3-byte name, the string is "4A14" + "0005" + "0003" + 6 hex characters, 18
			// characters in all, with both lengths written as uppercase 4-digit hex.
			string paramString = string.Format( "4A14{0:X4}{1:X4}{2}", clipNameByteNum + 2, clipNameByteNum, clipNameAmpString );
			// The prefix length is the parameter string's character count in 4-digit decimal, e.g.
			// "CMDS0018".
			cmd = string.Format( "CMDS{0:D4}{1}", paramString.Length, paramString );
			SendCommand( cmd );
		}
			
		/// <summary>
		/// HexStringToByteArray returns an empty array for null or odd-length input, so this then
		/// yields ""; non-hex characters make Convert.ToByte throw FormatException.
		/// </summary>
		private string ConvertAmpToView( string hexString )
		{
			byte[] arrayData = HexStringToByteArray( hexString );
			if ( arrayData == null ) return "";

			return Encoding.UTF8.GetString( arrayData, 0, arrayData.Length );
		}

		private string ConvertViewToAmp( string viewString )
		{
			// Each UTF-8 byte becomes two uppercase hex characters, the reverse of
			// ConvertAmpToView.
			byte[] arrayData = Encoding.UTF8.GetBytes( viewString );
			return ByteArrayToHexString( arrayData );
		}

		private byte[] HexStringToByteArray( string hexString )
		{
			if ( hexString == null ) return new byte[ 0 ];

			// 1バイトは16進2文字で表現しているので偶数でないとbytearrayにできない
			if ( ( hexString.Length % 2 ) != 0 ) return new byte[ 0 ];

			byte[] arrayData = new byte[ hexString.Length / 2 ];
			for ( int i = 0; i < hexString.Length / 2; i++ )
			{
				// Characters 2i and 2i+1 form byte i.
				arrayData[ i ] = Convert.ToByte( hexString.Substring( i * 2, 2 ), 16 );
			}
			return arrayData;
		}

		private string ByteArrayToHexString( byte[] byteArray )
		{
			string convertString = "";

			if ( byteArray == null ) return convertString;

			for ( int i = 0; i < byteArray.Length; i++ )
			{
				// A new string is built on every byte by concatenation.
				convertString += string.Format( "{0:X2}", byteArray[ i ] );
			}

			return convertString;
		}
		#endregion

		#region 内部使用変数

		/// <summary>
		/// T2 AMPサーバのホスト名かIPアドレスです。
		/// </summary>
		public string m_hostName = "";

		/// <summary>
		/// ログ行数表示用
		/// </summary>
		private static int logCountNo = 1;
		#endregion

		#region UIイベントハンドラ

		/// <summary>
		/// 「変更...」ボタンが押された時の処理です。
		/// </summary>
		private void buttonHostChange_Click( object sender, EventArgs e )
		{
			ShowChangeHostDialog();
		}

		/// <summary>
		/// 入力用テキスト上でキーが押された時の処理です。
		/// </summary>
		private void textCommand_KeyDown( object sender, KeyEventArgs e )
		{
			// The text is sent exactly as typed; SendCommand adds the trailing newline.
			if ( e.KeyCode == Keys.Return )			// 改行用のReturnキー
			{
				SendCommand( textCommand.Text );
			}
		}

		/// <summary>
		/// 「送信」ボタンが押された時の処理です。
		/// </summary>
		private void buttonSendCmd_Click( object sender, EventArgs e )
		{
			SendCommand( textCommand.Text );
		}

		/// <summary>
		/// チャンネルラジオボタンのチェックが入ったときの処理です。
		/// </summary>
		private void radioChannel_CheckedChanged( object sender, EventArgs e )
		{
			// ソケットが初期化されているか？
			if ( m_socket == null || m_socket.Connected == false )
			{
				// Changes made while disconnected, such as the constructor checking P1, send
				// nothing.
				return;
			}

			RadioButton radio = (RadioButton)sender;

			// CheckedChanged fires for both the button losing and the one gaining the check; only
			// the newly checked one sends.
			if ( radio.Checked == true )
			{
				DoCmdSelectChannel();
			}
		}

		/// <summary>
		/// 「ロード(&L)」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonLoadListClip_Click( object sender, EventArgs e )
		{
			// SelectedItem is null when nothing is selected, so the load does nothing.
			string clipName = listClips.SelectedItem as string;
			if ( clipName == null || clipName.Length <= 0 )
			{
				return;
			}

			DoCmdLoadClip( clipName );
		}

		/// <summary>
		/// 「リストの更新(&R)」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonUpdateListClips_Click( object sender, EventArgs e )
		{
			UpdateListClips();
		}

		/// <summary>
		/// 「▶ 再生開始(&P)」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonCmd_TransPlay_Click( object sender, EventArgs e )
		{
			DoCmdPlay();
		}

		/// <summary>
		/// 「■ 停止(&S)」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonCmd_TransStop_Click( object sender, EventArgs e )
		{
			DoCmdStop();
		}

		/// <summary>
		/// 「▲ イジェクト(&E)」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonCmd_Eject_Click( object sender, EventArgs e )
		{
			DoCmdEject();
		}

		/// <summary>
		/// 「AMP 16進 文字列 変換 <-」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonConvertToAMPString_Click( object sender, EventArgs e )
		{
			textAmpString.Text = ConvertViewToAmp( textViewString.Text );
		}

		/// <summary>
		/// 「表示文字列 変換 ->」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonConvertToViewString_Click( object sender, EventArgs e )
		{
			textViewString.Text = ConvertAmpToView( textAmpString.Text );
		}

		/// <summary>
		/// 「クリア(&C)」ボタンをクリックした時のイベントハンドラです。
		/// </summary>
		private void buttonClearLog_Click( object sender, EventArgs e )
		{
			textLogs.Text = "";
		}

		/// <param name="log">ログメッセージです。</param>
		/// <summary>
		/// ログを追加処理です。
		/// </summary>
		private void AddLog( string log )
		{
			// The counter is static, so numbering continues across forms and is not reset by the
			// clear button.
			textLogs.Text += string.Format( "{0} {1} \r\n", logCountNo, log );
			logCountNo++;
			// Placing the caret at the end, focusing the box and calling ScrollToCaret brings the
			// newest line into view; focus moves to the log on every entry.
			textLogs.SelectionStart = textLogs.Text.Length;		// 強制的に一番最終行へスクロールする
			textLogs.Focus();
			textLogs.ScrollToCaret();
		}
		#endregion
	}
}
