// T2 の AMP サーバの代役（スタンドイン）です。T2 本体ではありません。
// T2AmpSample が送るコマンドだけに、T2 と同じ形の返答を返します。
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Text;

namespace T2AmpSample
{
	/// <summary>
	/// T2 の AMP サーバの代役のクラスです。127.0.0.1:3811 で待ち受け、一度に一つの接続に応答します。
	/// </summary>
	public class T2AmpServer
	{
		private const string ACK = "1001";
		private const string NAK = "1111";
		private const string ERR = "2222";

		/// <summary>
		/// チャンネル名です（R1, P1, P2 の順）。
		/// </summary>
		private static readonly string[] s_vtrTypes = { "vtr1", "vtr2", "vtr3" };

		/// <summary>
		/// Default ビンのクリップ名です。
		/// </summary>
		private List<string> m_clipNames;

		/// <summary>
		/// チャンネルごとのロード済みのクリップ名です（なければ null）。
		/// </summary>
		private string[] m_loadedClips = new string[ 3 ];

		/// <summary>
		/// 接続中のクライアントが選択したチャンネルです（未選択は -1）。
		/// </summary>
		private int m_channel = -1;

		/// <summary>
		/// 接続中のクライアントにまだ返していない最初のクリップの位置です。
		/// </summary>
		private int m_nextClip = 0;

		/// <summary>
		/// 引数のクリップ名を Default ビンに持つ代役を起動します。
		/// </summary>
		public static void Main( string[] args )
		{
			new T2AmpServer( args ).Run();
		}

		/// <summary>
		/// T2AmpServerクラスのコンストラクタです。
		/// </summary>
		public T2AmpServer( string[] clipNames )
		{
			m_clipNames = new List<string>( clipNames );
		}

		/// <summary>
		/// 127.0.0.1:3811 で待ち受け、接続が切れるたびに次の接続を待ちます。
		/// </summary>
		public void Run()
		{
			TcpListener listener = new TcpListener( IPAddress.Loopback, 3811 );
			listener.Start();
			Console.WriteLine( "[Info] 127.0.0.1:3811 で待ち受けています。" );

			while ( true )
			{
				using ( Socket client = listener.AcceptSocket() )
				{
					m_channel = -1;
					m_nextClip = 0;
					Serve( client );
				}
			}
		}

		/// <summary>
		/// 一つの接続の要求に、接続が切れるまで応答します。
		/// </summary>
		private void Serve( Socket client )
		{
			using ( NetworkStream stream = new NetworkStream( client ) )
			using ( StreamReader reader = new StreamReader( stream, Encoding.ASCII ) )
			{
				try
				{
					string request;
					while ( ( request = reader.ReadLine() ) != null )
					{
						request = request.TrimEnd( '\r' );
						string reply = Reply( request );
						Console.WriteLine( "{0} -> {1}", request, reply );

						byte[] data = Encoding.ASCII.GetBytes( reply );
						stream.Write( data, 0, data.Length );
					}
				}
				catch ( IOException ex )
				{
					Console.WriteLine( "[Error] " + ex.Message );
				}
			}
		}

		/// <summary>
		/// 一行の要求（種別4文字、長さ4桁、内容）への返答を返します。
		/// </summary>
		private string Reply( string request )
		{
			try
			{
				string payload = request.Substring( 8 );

				if ( request.StartsWith( "CRAT" ) )
				{
					// "2" + 名前の長さ(16進2桁) + 名前
					int nameLength = Convert.ToInt32( payload.Substring( 1, 2 ), 16 );
					int channel = Array.IndexOf( s_vtrTypes, payload.Substring( 3, nameLength ) );
					if ( channel < 0 )
					{
						return NAK;
					}
					m_channel = channel;
					return ACK;
				}

				if ( request.StartsWith( "CMDS" ) == false || m_channel < 0 )
				{
					return ERR;
				}

				payload = payload.ToUpper();
				if ( payload == "4041" )
				{
					return ACK;
				}
				if ( payload == "2001" || payload == "2000" )
				{
					return m_loadedClips[ m_channel ] != null ? ACK : NAK;
				}
				if ( payload == "200F" )
				{
					if ( m_loadedClips[ m_channel ] == null )
					{
						return NAK;
					}
					m_loadedClips[ m_channel ] = null;
					return ACK;
				}
				if ( payload.StartsWith( "4A14" ) )
				{
					// 4A14 + 残りのバイト数(4桁) + 名前のバイト数 n(4桁) + 名前(16進 2n桁)
					int nameByteNum = Convert.ToInt32( payload.Substring( 8, 4 ), 16 );
					byte[] name = SoapHexBinary.Parse( payload.Substring( 12, nameByteNum * 2 ) ).Value;
					string clipName = Encoding.UTF8.GetString( name );
					if ( m_clipNames.Contains( clipName ) == false )
					{
						return NAK;
					}
					m_loadedClips[ m_channel ] = clipName;
					return ACK;
				}
				if ( payload.StartsWith( "A214" ) )
				{
					return ClipList( 0, 4 );
				}
				if ( payload.StartsWith( "A115" ) )
				{
					return ClipList( m_nextClip, Convert.ToInt32( payload.Substring( 4, 2 ), 16 ) );
				}
			}
			catch ( Exception ex )
			{
				Console.WriteLine( "[Error] " + ex.Message );
			}
			return ERR;
		}

		/// <summary>
		/// first 番目から最大 count 個のクリップ名を "8a14" + バイト数(4桁) + (名前のバイト数(4桁) + 名前) の形で返します。
		/// </summary>
		private string ClipList( int first, int count )
		{
			StringBuilder clipPart = new StringBuilder();

			m_nextClip = Math.Min( m_clipNames.Count, first + count );
			for ( int i = first; i < m_nextClip; i++ )
			{
				byte[] name = Encoding.UTF8.GetBytes( m_clipNames[ i ] );
				clipPart.AppendFormat( "{0:X4}{1}", name.Length, new SoapHexBinary( name ) );
			}

			return string.Format( "8a14{0:X4}{1}", clipPart.Length / 2, clipPart );
		}
	}
}
