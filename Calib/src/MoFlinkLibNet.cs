/*
 * Binds the functions of the native flinklib.dll for a device that is reached either through
 * communication settings (speed, parity, stop bits) or through an IP address and port. The FLK
 * group starts with Api.FLKOpen, and every other Api method takes the handle it returns. Data
 * crosses the boundary as raw byte buffers sized from each info class's length property; inCall
 * packs or unpacks them field by field at fixed offsets into the caller's own object, and each
 * read pauses for a fixed time before decoding. The Mnm group, reached through MnmApi, needs no
 * handle and reads and writes settings held inside the library. Exceptions raised inside the
 * wrappers' try blocks are shown in a message box by Api and silently dropped by MnmApi.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Calib
{
    /// <summary>
    /// Outer container only: it declares the buffer classes, the constants and the public Api and
    /// MnmApi classes, along with the private helpers that do the byte conversion and the native
    /// binding.
    /// </summary>
    public class MoFlinkLibNet
    {
        /// <summary>
        /// Holds no fields. Every operation lives in static methods of the nested classes, so an
        /// instance of this class carries nothing and need not be created to use them.
        /// </summary>
        public MoFlinkLibNet()
        {
        }

        /// <summary>
        /// 通信パラメータ
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_RSPRM
        {
            /// <summary>
            /// 8 = four Int16 fields of 2 bytes each, packed in declaration order by
            /// FLK_RSPRMToByteBuf.
            /// </summary>
            public int lengths { get { return 8; } }		//構造体の長さ

            /// <summary>
            /// Written to bytes 0–1 of the 8-byte parameter buffer, low byte first; a value of 4
            /// becomes 04 00.
            /// </summary>
            public short speed = 0;							//スピード指定
            /// <summary>
            /// Bytes 2–3 of the buffer. This field is the data length, while the buffer size is the
            /// separate lengths property, so the two names must not be swapped when
            /// FLK_RSPRMToByteBuf is edited.
            /// </summary>
            public short length = 0;						//データ長
            /// <summary>
            /// Bytes 4–5 of the buffer, low byte first.
            /// </summary>
            public short parity = 0;						//パリティ
            /// <summary>
            /// Bytes 6–7, the last of the 8 bytes. Adding a field here also requires raising
            /// lengths and extending FLK_RSPRMToByteBuf, which writes only these four shorts.
            /// </summary>
            public short stop_bit = 0;						//ストップビット
        }
        /// <summary>
        /// ファイル転送状況
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_STATUS
        {
            /// <summary>
            /// 2574 = 2 + 2 for status and function, 512 for FileName (256 units at two bytes
            /// each), 16 for the four counters, 2034 for Data (one byte each) and 8 for data_size
            /// and data_count. FLKReadStatus allocates one byte more than this.
            /// </summary>
            public int length { get { return 2574; } }		//構造体の長さ

            /// <summary>
            /// Decoded from bytes 0–1 of the status buffer. Def lists FLK_STATUS_RUNNING,
            /// FLK_STATUS_END and FLK_STATUS_ERROR as shorts of the same width.
            /// </summary>
            public short status = 0;							//処理状態
            /// <summary>
            /// Bytes 2–3 of the status buffer.
            /// </summary>
            public short function = 0;							//処理内容

            /// <summary>
            /// All 256 entries are overwritten on each decode, including any that come after the
            /// name's terminating zero, so stale characters from an earlier read do not survive.
            /// </summary>
            public Char[] FileName = new Char[256];				//転送ファイル名

            public int total_size = 0;							//総バイト数
            public int total_count = 0;							//処理済バイト数

            public int file_size = 0;							//ファイルサイズ
            public int file_count = 0;							//処理済バイト数

            /// <summary>
            /// Each entry takes one buffer byte, so only values 0–255 appear here, unlike FileName,
            /// whose entries are built from two bytes each.
            /// </summary>
            public Char[] Data = new Char[2034];				//コマンドスクリプトデータ

            public int data_size = 0;							//スクリプトデータサイズ
            public int data_count = 0;							//処理済バイト数
        }
        /// <summary>
        /// エラー状態
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_ERRINFO
        {
            /// <summary>
            /// 8 = kind, command, category and detail at one byte each (offsets 0–3) plus the
            /// four-byte biosStat at offsets 4–7. FLKReadErrorStatus allocates length + 1 = 9
            /// bytes.
            /// </summary>
            public int length { get { return 8; } }					//構造体の長さ

            public byte kind = 0;									//エラー区分
            public byte command = 0;								//転送コマンド番号
            public byte category = 0;								//エラー種類
            public byte detail = 0;									//エラー詳細

            /// <summary>
            /// Read with BitConverter.ToInt32, which follows the machine byte order (little-endian
            /// on x86 and x64).
            /// </summary>
            public Int32 biosStat = 0;								//異常時ＢＩＯＳステータス
        }
        /// <summary>
        /// 日時情報
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_DATETIME
        {
            /// <summary>
            /// 7 = day, month, year (two bytes), sec, min and hour. The field order here is the
            /// byte order that both converters use: day at 0, month at 1, year at 2–3, sec at 4,
            /// min at 5 and hour at 6.
            /// </summary>
            public int length { get { return 7; } }				//構造体の長さ

            public byte day = 0;								//日						
            public byte month = 0;								//月
            /// <summary>
            /// The only two-byte field, so it is the one whose byte order matters: a year y is
            /// stored as y &amp; 0xFF at offset 2 and y &gt;&gt; 8 at offset 3.
            /// </summary>
            public Int16 year = 0;								//年（西暦）
            public byte sec = 0;								//秒	
            public byte min = 0;								//分
            public byte hour = 0;								//時
        }
        /// <summary>
        /// ファイル情報(時間を秒単位に変更したファイル情報取得用)
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_FINFOEX
        {
            /// <summary>
            /// 524 = 512 for name (256 units at two bytes each) + 7 for the date and time bytes + 4
            /// for size + 1 for atr. The Api methods allocate 525 bytes, so the final byte is left
            /// zero.
            /// </summary>
            public int length { get { return 524; } }			//構造体の長さ

            /// <summary>
            /// Buffer offsets 0–511. Each entry is stored as its low byte followed by its high
            /// byte.
            /// </summary>
            public Char[] name = new Char[256];					//ファイルネーム	

            /// <summary>
            /// Offsets are day 512, month 513, year 514–515, sec 516, min 517 and hour 518: the
            /// FLK_DATETIME order shifted by the 512-byte name.
            /// </summary>
            public byte day = 0;								//最終更新日					
            public byte month = 0;								//最終更新月
            public Int16 year = 0;								//最終更新年（西暦）
            public byte sec = 0;								//最終更新秒	
            public byte min = 0;								//最終更新分
            public byte hour = 0;								//最終更新時

            /// <summary>
            /// Offsets 519–522. Because this is a signed Int32, a size of 2^31 bytes or more would
            /// read back as a negative number.
            /// </summary>
            public Int32 size = 0;								//ファイルサイズ
            /// <summary>
            /// Offset 523, the last byte counted by length. The Def.FLK_A_* values are single bits
            /// and can be combined in this byte.
            /// </summary>
            public byte atr = 0;								//ファイルアトリビュート
        }
        /// <summary>
        /// ディスク情報
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_DINFO
        {
            /// <summary>
            /// 9 = two Int32 values (size at 0–3, freex at 4–7) plus the status byte at 8.
            /// FLKGetDiskInfo allocates 10 bytes.
            /// </summary>
            public int length { get { return 9; } }				//構造体の長さ

            public Int32 size = 0;								//総容量
            public Int32 freex = 0;								//残量
            /// <summary>
            /// Byte 8. Def.FLK_DINFO_NORMAL, FLK_DINFO_NOFMT and FLK_DINFO_NODISK are byte
            /// constants of the same type.
            /// </summary>
            public byte status = 0;								//ステイタス
        }
        /// <summary>
        /// システム情報
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class FLK_SYSINFO
        {
            /// <summary>
            /// 7 = id (2 bytes) + ftpver (1) + code (3) + model (1). FLKGetSystemInfo allocates 8
            /// bytes.
            /// </summary>
            public int length { get { return 7; } }				//構造体の長さ

            public Int16 id = 0;								//システム個別ＩＤ
            public byte ftpver = 0;								//ＦＴＰバージョン
            /// <summary>
            /// ByteBufToFLK_SYSINFO loops over code.Length, so resizing this array moves model to a
            /// different offset while length stays 7. Both must be changed together.
            /// </summary>
            public byte[] code = new byte[3];					//システムコード
            /// <summary>
            /// Offset 6 while the code array holds its declared three bytes.
            /// </summary>
            public byte model = 0;								//機種コード
        }

        /// <summary>
        /// 定数
        /// </summary>
        public class Def
        {
            public const int FUNCTION_UNSUPPORT = -6;

            //	
            //属性情報
            //
            public const byte FLK_A_NORMAL = 0x00;				//ノーマ、書込、読出可
            /// <summary>
            /// Each attribute is a distinct bit from 0x01 to 0x20, so the flags combine with |:
            /// FLK_A_RDONLY | FLK_A_HIDDEN is 0x03, and a flag is tested with (atr &amp;
            /// FLK_A_SUBDIR) != 0. FLK_A_NORMAL is 0, meaning no bit is set.
            /// </summary>
            public const byte FLK_A_RDONLY = 0x01;				//読出し専用
            public const byte FLK_A_HIDDEN = 0x02;				//ハイドン属性
            public const byte FLK_A_SYSTEM = 0x04;				//システム属性
            public const byte FLK_A_VOLID = 0x08;				//ボリュームＩＤ
            public const byte FLK_A_SUBDIR = 0x10;				//下位ディレクトリ
            public const byte FLK_A_ARCH = 0x20;				//アーカイブビット

            //	
            //関数の戻り値
            //		
            public const int FLK_OK = 0;						//正常
            /// <summary>
            /// Api.FLKDateTime returns this code itself, without calling the library, when mode is
            /// neither FLK_GET_MODE nor FLK_SET_MODE.
            /// </summary>
            public const int FLK_PRM = -2;						//パラメータ異常 
            /// <summary>
            /// The int-returning Api wrappers start from 0, which equals FLK_OK. An exception
            /// raised before the native call returns therefore yields the same value as FLK_OK once
            /// the message box is closed.
            /// </summary>
            public const int FLK_NG = -1;						//通常異常			

            //	
            //フックスクリプトで使用するコマンド
            //		
            public const int FLK_COMMAND_END = 0;				//コマンドの実行が終了された 
            /// <summary>
            /// The hook-script codes 0–3 are ints, unlike the short option codes that follow.
            /// </summary>
            public const int FLK_COMMAND_ERROR = 1;				//コマンドの実行中にエラーが発生した　 
            public const int FLK_STATUS_CHANGE1 = 2;			//状態変数１が変更された	 
            public const int FLK_STATUS_CHANGE2 = 3;			//状態変数２が変更された	 

            //	
            //ＦＬＩＮＫのシステム指定
            //	    
            //通信速度の指定    
            public const short FLK_B1200 = 0x0001;				//1200    
            /// <summary>
            /// The speed codes are ordinals 1 to 8, not baud rates; the rate appears only in the
            /// trailing comment. Their short type matches FLK_RSPRM.speed.
            /// </summary>
            public const short FLK_B2400 = 0x0002;				//2400    
            public const short FLK_B4800 = 0x0003;				//4800    
            public const short FLK_B9600 = 0x0004;				//9600    
            public const short FLK_B19K = 0x0005;				//19K    
            public const short FLK_B38K = 0x0006;				//38.4K    
            public const short FLK_B57K = 0x0007;				//57.6K    
            public const short FLK_B115K = 0x0008;				//115.2K   

            //データ長の指定   
            public const short FLK_CHAR7 = 0x0001;				//データ長 7bit
            /// <summary>
            /// The data-length codes reuse 1 and 2, the same values as FLK_B1200 and FLK_B2400, so
            /// a code only has meaning in the FLK_RSPRM field it is written to.
            /// </summary>
            public const short FLK_CHAR8 = 0x0002;				//データ長 8bit

            //パリティの指定    
            public const short FLK_PARI_ODD = 0x0001;			//パリティ指定 奇数
            /// <summary>
            /// Parity codes 1–3, again overlapping the speed and data-length codes.
            /// </summary>
            public const short FLK_PARI_EVN = 0x0002;			//パリティ指定 偶数
            public const short FLK_PARI_NON = 0x0003;			//パリティ指定 パリティなし

            //ストップビットの指定    
            public const short FLK_STOP1 = 0x0001;				//ストップビット 1bit 
            /// <summary>
            /// Stop-bit codes 1 and 2, the same values as FLK_CHAR7 and FLK_CHAR8.
            /// </summary>
            public const short FLK_STOP2 = 0x0002;				//ストップビット 2bit

            //
            //オープンの指定
            //	   
            //モード指定			
            public const short FLK_MODE_HT = 0x0001;			//HTモード		  
            /// <summary>
            /// Mode codes are shorts, the same type as the mode parameter of Api.FLKOpen.
            /// </summary>
            public const short FLK_MODE_PC = 0x0002;			//PCモード		    	        
            //
            //ファイル転送指定
            //			
            //ファイル転送モード指定				
            public const short FLK_TRANS_NORMAL = 0x0001;		//通常のファイル転送  	
            /// <summary>
            /// Transfer-mode codes are shorts, the type of the mode parameter of FLKSendFile and
            /// FLKReceiveFile.
            /// </summary>
            public const short FLK_TRANS_RECURSIVE = 0x0002;	//傘転送	  
            //転送時の書き込み可能不可指定				
            public const short FLK_PROTECT_VALID = 0x0001;		//付加可能				
            /// <summary>
            /// Shorts of the same type as the protect parameter of FLKSendFile and FLKReceiveFile.
            /// </summary>
            public const short FLK_PROTECT_INVALID = 0x0002;	//付加禁止				

            //ファイル名のパスか否か					
            public const short FLK_GRAPH_NM_PATH = 0x0001;		//パスの時				
            /// <summary>
            /// The path and file-name codes reuse 1 and 2 yet again.
            /// </summary>
            public const short FLK_GRAPH_NM_FILE = 0x0002;		//ファイル名の時			

            //
            //クローズの指定
            //
            //正常終了指定
            public const short FLK_CLOSE_NORMAL = 0x0000;		//通常終了		    

            //異常時処理指定						
            public const short FLK_CLOSE_FORMAT_A = -0x2400;	//200
            /// <summary>
            /// The abnormal-close codes are negative shorts spaced 0x100 apart, from -0x2400 here
            /// up to FLK_CLOSE_RESET at -0x0900. They have the short type taken by the endKind
            /// parameter of Api.FLKClose, while FLK_CLOSE_NORMAL is 0.
            /// </summary>
            public const short FLK_CLOSE_FORMAT_B = -0x2300;	//201
            public const short FLK_CLOSE_FORMAT_C = -0x2200;	//202
            public const short FLK_CLOSE_FORMAT_D = -0x2100;	//203
            public const short FLK_CLOSE_FORMAT_E = -0x2000;	//204
            public const short FLK_CLOSE_FORMAT_F = -0x1f00;	//205
            public const short FLK_CLOSE_FORMAT_G = -0x1e00;	//206
            public const short FLK_CLOSE_FORMAT_H = -0x1d00;	//207
            public const short FLK_CLOSE_FORMAT_I = -0x1c00;	//208
            public const short FLK_CLOSE_FORMAT_J = -0x1b00;	//209
            public const short FLK_CLOSE_FORMAT_K = -0x1a00;	//20a
            public const short FLK_CLOSE_FORMAT_L = -0x1900;	//20b
            public const short FLK_CLOSE_FORMAT_M = -0x1800;	//20c
            public const short FLK_CLOSE_FORMAT_N = -0x1700;	//20d
            public const short FLK_CLOSE_FORMAT_O = -0x1600;	//20e
            public const short FLK_CLOSE_FORMAT_P = -0x1500;	//20f
            public const short FLK_CLOSE_FORMAT_Q = -0x1400;	//210
            public const short FLK_CLOSE_FORMAT_R = -0x1300;	//211
            public const short FLK_CLOSE_FORMAT_S = -0x1200;	//212
            public const short FLK_CLOSE_FORMAT_T = -0x1100;	//213
            public const short FLK_CLOSE_FORMAT_U = -0x1000;	//214
            public const short FLK_CLOSE_FORMAT_V = -0x0F00;	//215
            public const short FLK_CLOSE_FORMAT_W = -0x0E00;	//216
            public const short FLK_CLOSE_FORMAT_X = -0x0D00;	//217
            public const short FLK_CLOSE_FORMAT_Y = -0x0C00;	//218
            public const short FLK_CLOSE_FORMAT_Z = -0x0B00;	//219
            /// <summary>
            /// FLK_CLOSE_PWROFF and FLK_CLOSE_RESET continue the same 0x100 spacing after
            /// FLK_CLOSE_FORMAT_Z.
            /// </summary>
            public const short FLK_CLOSE_PWROFF = -0x0A00;		//21a
            public const short FLK_CLOSE_RESET = -0x0900;		//21b

            //	
            //ＦＬＩＮＫシステムの型式				
            //			
            //送信実行コマンド
            public const short FLK_SND_EXEC = 0x0001;			    //送信実行コマンド	 

            //受信実行コマンド
            public const short FLK_RCV_EXEC = 0x0002;			    //受信実行コマンド

            //追加送信実行コマンド
            public const short FLK_ADDSND_EXEC = 0x0003;		    //追加送信実行コマンド

            //追加受信実行コマンド
            public const short FLK_ADDRCV_EXEC = 0x0004;		    //追加受信実行コマンド

            //ファイルの削除実行コマンド
            public const short FLK_DELETE_EXEC = 0x0005;		    //ファイルの削除実行コマンド

            //ファイルの削除受付コマンド
            public const short FLK_DELETE_RECV = 0x0006;		    //ファイルの削除受付コマンド

            //ファイルの移動実行コマンド
            public const short FLK_MOVE_EXEC = 0x0007;			    //ファイルの移動実行コマンド

            //ファイルの移動受付コマンド
            public const short FLK_MOVE_RECV = 0x0008;			    //ファイルの移動受付コマンド

            //ディレクトリの作成受付コマンド 
            public const short FLK_MAKEDIR_RECV = 0x0009;		    //ディレクトリの作成受付コマンド

            //システム時間設定実行コマンド
            public const short FLK_DATETIME_EXEC = 0x000a;		    //システム時間設定実行コマンド

            //システム時間受信受付コマンド
            public const short FLK_DATETIME_RECV = 0x000b;		    //システム時間受信受付コマンド

            //システム時間送信受付コマンド
            public const short FLK_DATETIME_SEND = 0x000c;		    //システム時間送信受付コマンド

            //メッセージ表示受付コマンド
            public const short FLK_MESSAGE_RECV = 0x000d;		    //メッセージ表示受付コマンド

            //ブザー鳴動受付コマンド
            public const short FLK_BUZZER_RECV = 0x000e;		    //ブザー鳴動受付コマンド

            //ファイル情報取得受付コマンド
            public const short FLK_GETFILEINFO_RECV = 0x000f;	    //ファイル情報取得受付コマンド

            //ファイル情報設定受付コマンド
            public const short FLK_SETFILEINFO_RECV = 0x0010;	    //ファイル情報設定受付コマンド

            //ディスク情報取得受付コマンド
            public const short FLK_GETDISKINFO_RECV = 0x0011;	    //ディスク情報受信受付コマンド


            //
            //エラー状態
            //		
            //状態変数１ 
            public const short FLK_STATUS_RUNNING = 0x0001;		//ＦＬＩＮＫ実行中	     
            /// <summary>
            /// Status-state codes 1–3, shorts like FLK_STATUS.status.
            /// </summary>
            public const short FLK_STATUS_END = 0x0002;			//ＦＬＩＮＫ終了処理中     
            public const short FLK_STATUS_ERROR = 0x0003;		//ＦＬＩＮＫエラー処理中   

            //エラー区分
            public const byte FLK_CMD_FSEND_TINFO = 0x01;		//ファイル送信時のトランスファーインフォ送信コマンド
            /// <summary>
            /// The transfer command codes run from 0x01 to 0x12 as bytes, the width of the one-byte
            /// fields of FLK_ERRINFO.
            /// </summary>
            public const byte FLK_CMD_FSEND_FINFO = 0x02;       //ファイル送信時のファイルインフォ送信コマンド
            public const byte FLK_CMD_FRECV_TREQ = 0x03;        //ファイル受信時のトランスファー要求コマンド
            public const byte FLK_CMD_FADD = 0x04;              //ファイル追加送受信コマンド
            public const byte FLK_CMD_FDATA = 0x05;             //ファイル受信時のデータ送信
            public const byte FLK_CMD_FDEL = 0x06;              //ファイル削除コマンド
            public const byte FLK_CMD_FMOV = 0x07;              //ファイル移動コマンド
            public const byte FLK_CMD_MAKEDIR = 0x08;           //ディレクトリ作成
            public const byte FLK_CMD_TIME_SET = 0x09;          //システム日時設定コマンド
            public const byte FLK_CMD_TIME_GET = 0x0a;          //システム日時獲得コマンド
            public const byte FLK_CMD_DISP = 0x0b;              //メッセージ表示コマンド
            public const byte FLK_CMD_BEEP = 0x0c;              //ブザー出力コマンド
            public const byte FLK_CMD_FINFO_GET = 0x0d;         //ファイル情報獲得コマンド
            public const byte FLK_CMD_FINFO_SET = 0x0e;         //ファイル情報設定コマンド
            public const byte FLK_CMD_DINFO_GET = 0x0f;         //ディスク情報獲得コマンド
            public const byte FLK_CMD_SYS_GET = 0x10;           //システム情報獲得コマンド
            public const byte FLK_CMD_IDLE = 0x11;              //Idle フックスクリプト設定コマンド
            public const byte FLK_CMD_END = 0x12;               //終了コマンド

            //アイドルスクリプト終了の指定
            public const short FLK_RECV_END = 0x0001;			//受信により終了		
            /// <summary>
            /// Shorts, the type of the ref endKind parameter of Api.FLKReceiveCommand.
            /// </summary>
            public const short FLK_RECV_IDLE = 0x0002;			//受信によらず終了

            //モード指定					
            public const short FLK_GET_MODE = 0x0001;			//提起書時のモードを返す		
            /// <summary>
            /// Api.FLKDateTime switches on exactly these two values: FLK_GET_MODE (1) reads the
            /// date into the caller's object and FLK_SET_MODE (2) writes it. Any other mode returns
            /// FLK_PRM.
            /// </summary>
            public const short FLK_SET_MODE = 0x0002;			//モードを設定する			

            //ファイルの読み取り指定					
            public const short FLK_GET_FIRST = 0x0001;			//最初のファイル情報を読む	
            /// <summary>
            /// FLK_GET_FIRST and FLK_GET_NEXT have the same values, 1 and 2, as FLK_GET_MODE and
            /// FLK_SET_MODE, and nothing in the type system stops one pair being passed where the
            /// other is meant.
            /// </summary>
            public const short FLK_GET_NEXT = 0x0002;			//２番目以降のファイル情報を読む

            //ディスク状態
            public const byte FLK_DINFO_NORMAL = 0x00;			//ディスクは正常
            /// <summary>
            /// Bytes of the same type as FLK_DINFO.status.
            /// </summary>
            public const byte FLK_DINFO_NOFMT = 0x01;			//フォーマットされていない	
            public const byte FLK_DINFO_NODISK = 0x02;			//ディスクが入っていない
        }

        /// <summary>
        /// Public entry points for the FLK functions. Each method marshals its arguments and calls
        /// the matching dllApi import; read methods then pause and decode the returned buffer into
        /// the caller's object. Exceptions raised inside the try are shown in a modal message box
        /// titled with the method name, which blocks the calling thread until it is dismissed.
        /// </summary>
        public class Api
        {
            /// <summary>
            /// FLKOpen
            /// </summary>
            /// <param name="device"></param>
            /// <param name="cString"></param>
            /// <param name="rsprm"></param>
            /// <param name="mode"></param>
            /// <param name="hwnd"></param>
            /// <param name="message"></param>
            /// <returns></returns>
            public static IntPtr FLKOpen(string device,
                                 char[] cString,
                                 FLK_RSPRM rsprm,
                                 short mode,
                                 IntPtr hwnd,
                                 int message)
            {
                // Returned unchanged if anything in the try block throws, so a caller sees
                // IntPtr.Zero after an exception here.
                IntPtr phPort = IntPtr.Zero;                            //PC側ポートハンドル

                // Sized by lengths (8), not by the data-length field named length.
                byte[] rsByteBuf = new byte[rsprm.lengths];             //通信パラメータバイト配列
                // One extra byte for the terminating zero. Both arrays are created before the try,
                // so a null rsprm or cString throws straight to the caller without a message box.
                byte[] dwString = new byte[cString.Length + 1];         //アイドルスクリプト

                try
                {
                    //アイドルスクリプト内容の設定
                    for (int i = 0; i < cString.Length; i++)
                    {
                        // The cast keeps only the low 8 bits of each char: 'A' (0x0041) becomes
                        // 0x41, and any character above 0xFF loses its high byte.
                        dwString[i] = (byte)cString[i];
                    }
                    // Terminates the script. An empty cString yields a one-byte buffer that holds
                    // only this zero.
                    dwString[cString.Length] = 0;

                    //通信パラメータ構造体を通信パラメータバイト配列に転送する
                    inCall.FLK_RSPRMToByteBuf(ref rsprm, rsByteBuf);

                    // Both byte buffers are filled before this call because the library reads them
                    // directly. device goes as an ANSI string, and hwnd and message pass through
                    // unchanged.
                    phPort = dllApi.FLKOpen(device,
                             dwString,
                             rsByteBuf,
                             mode,
                             hwnd,
                             message);
                }
                catch (Exception Ex)
                {
                    // Shows the full exception text. The method still returns afterwards, with
                    // phPort still IntPtr.Zero because the assignment is the last step in the try.
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKOpen()");
                }
                return phPort;
            }

            /// <summary>
            /// Sends a file through FLKFileSend. The strings are marshaled as ANSI, mode and
            /// protect pass through unchanged, and the native result is returned as it is.
            /// </summary>
            public static int FLKSendFile(IntPtr hPort,                 //ポートハンドル
                                          short mode,                   //モード
                                          string fName,                 //本体側サイクル名
                                          string dir,                   //パソコン側ファイル名
                                          short protect)               	//転送オプション
            {
                // Stays 0 if the native call throws, the same value as FLK_OK.
                int iRet = 0;	                	//戻り値
                try
                {
                    iRet = dllApi.FLKFileSend(hPort,
                                              mode,
                                              fName,
                                              dir,
                                              protect);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKSendFile()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKAddFile(Visual C++の場合はAddFile)
            //
            // 機能概要：ファイルを追加転送(送信)する
            //
            // 解説：FLKOpenの前提となります(ＦＬＩＮＫライブラリ機能)。
            //       オープンを実行後に実行しなければなりません。
            //       １回の実行で１ファイルのみを転送します。（１回毎にｗａｉｔが発生する）
            //
            // 引き数：hPort         I/O   H4      オープンIDが格納されている
            //       ：sfName        I/-   pP0     PC側パス名
            //       ：rfName        I/-   pP0     本体側パス名
            //
            // 復帰値：0     ：　OK
            //         -2    ：　パラメータ誤り
            //                   -通信ポートのハンドルが設定されていない
            //                   -ファイル名数が多すぎる
            //         -1    ：　NG
            //------------------------------------------------------------------------
            public static int FLKAddFile(IntPtr hPort, string sfName, string rfName)
            {
                int iRet = 0;	

                try
                {
                    // Takes the PC-side name first and the device-side name second, the order in
                    // which FLKFileAdd declares them.
                    iRet = dllApi.FLKFileAdd(hPort, sfName, rfName);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKAddFile()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKReceiveFile(Visual C++の場合はRecvFile)
            //
            // 機能概要：ファイルの抜き取り転送(受信)を行う
            //
            // 解説：FLKOpenの前提となります(ＦＬＩＮＫライブラリ機能)。
            //       オープンを実行後に実行しなければなりません。
            //       通常ＦＬＩＮＫライブラリ(抜き取り)では
            //       転送は指定ディレクトリ内に存在するファイル内容のみ
            //       転送元が指定ディレクトリにファイルが無くても
            //       関数からは抜けマスが、転送指定ディレクトリにファイルが
            //       ありその中で指定ファイル名称が無ければエラーとして
            //       処理を終了します。
            //
            // 引き数：hPort         I/O   H4      オープンIDが格納されている
            //       ：mode          I/O   H2      転送モードが格納されている
            //       ：fName         I/-   pP0     転送ファイル名
            //       ：dir           I/-   pP0     本体内ディレクトリ名
            //       ：protect       I/-   H2      転送オプション

            //
            // 復帰値：0     ：　OK
            //         -2    ：　パラメータ誤り
            //                   -通信ポートのハンドルが設定されていない
            //         -1    ：　NG
            //------------------------------------------------------------------------
            public static int FLKReceiveFile(IntPtr hPort,              //ポートハンドル
                                              short mode,               //モード
                                              string fName,             //本体側サイクル名
                                              string dir,               //パソコン側ファイル名
                                              short protect)            //転送オプション
            {
                int iRet = 0;
                try
                {
                    // Same argument list as FLKSendFile; only the entry point, FLKFileRecv,
                    // differs.
                    iRet = dllApi.FLKFileRecv(hPort,
                                              mode,
                                              fName,
                                              dir,
                                              protect);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKReceiveFile()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKClose
            //
            // 機能概要：ＦＬＩＮＫの状態を不活性状態にすると共に処理状態を終了状態
            //   　　　　にする
            //
            // 引き数：hPort         I/O   H4      オープンID
            //       ：endKind       I/O   H2      終了コード
            //
            // 復帰値：0     ：　OK
            //         -2    ：　パラメータ誤り
            //                   -通信ポートのハンドルが設定されていない
            //         -1    ：　NG
            //------------------------------------------------------------------------
            public static int FLKClose(IntPtr hPort, short endKind)
            {
                int iRet = 0;
                try
                {
                    // endKind reaches the library unchanged. Def's FLK_CLOSE_* constants are
                    // shorts of this type.
                    iRet = dllApi.FLKClose(hPort, endKind);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKClose()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKReadErrorStatus
            //
            // 機能概要：転送異常時のエラー状態が獲得できる
            //
            // 引き数：hPort         I/O   H4       オープンID
            //       ：errinfo       I/-   *H4      エラー情報
            //
            // 復帰値：0     ：　OK
            //         -2    ：　パラメータ誤り
            //                   -通信ポートのハンドルが設定されていない
            //         -1    ：　NG
            //------------------------------------------------------------------------
            public static int FLKReadErrorStatus(IntPtr hPort, FLK_ERRINFO errinfo)
            {
                int iRet = 0;
                // 9 bytes for the 8 that ByteBufToFLK_ERRINFO reads. The array is created before
                // the try, so a null errinfo throws to the caller without a message box.
                byte[] errorinfo = new byte[errinfo.length + 1];

                try
                {
                    // The library writes into errorinfo directly, because a byte array is pinned
                    // rather than copied for the duration of the call.
                    iRet = dllApi.FLKReadErrStat(hPort, errorinfo);
                    // 0x12C is 300 ms. Decoding happens only after this pause, so each call takes
                    // at least that long even when the library returns at once.
                    System.Threading.Thread.Sleep(0x12C);
                    // errinfo is a class, so the fields filled here are visible to the caller even
                    // though the parameter is not passed by ref.
                    inCall.ByteBufToFLK_ERRINFO(errorinfo, ref errinfo);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKReadErrorStatus()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKReadStatus
            //
            // 機能概要：ＦＬＩＮＫ実行状態の獲得
            //   　　　　ファイル処理に必要なデータ情報を獲得できる
            //
            // 引き数：hPort         I/O   H4      オープンID
            //       ：flkstatus     I/-   *H4     転送状態
            //
            // 復帰値：0     ：　OK														
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKReadStatus(IntPtr hPort, FLK_STATUS flkstatus)
            {
                int iRet = 0;
                // The buffer is 2575 bytes. The first 2574 bytes are decoded afterwards.
                byte[] flkStatus = new byte[flkstatus.length + 1];

                try
                {
                    // Fills the 2575-byte buffer. As in the error read, a 300 ms (0x12C) pause
                    // comes before the decode.
                    iRet = dllApi.FLKReadStatus(hPort, flkStatus);
                    System.Threading.Thread.Sleep(0x12C);
                    // Overwrites every field of the caller's FLK_STATUS, including all 256
                    // FileName entries and all 2034 Data entries.
                    inCall.ByteBufToFLK_STATUS(flkStatus, ref flkstatus);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKReadStatus()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKIdle
            //
            // 機能概要：ライブラリにＩＤＬＥ中のコールバック関数およびフックの
            //   　　　　スクリプトを登録する
            //   　　　　これによりＦＬＩＮＫライブラリはフックの指定がある各状態に
            //           なった時にフックスクリプトの内容を実行する。
            //           一旦、登録されたフックは次ぎに指定するフックが指定されない
            //           限り有効になっている。
            //           又、本関数が実行された時点でより有効になっていたフックは
            //           本関数にて指定された新しいスクリプトへの指定に切り替わる。
            //
            // 引き数：hPort         I/O   H4      オープンID
            //       ：script        I/O   pP0     フックスクリプト
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKIdle(IntPtr hPort, string script)
            {
                int iRet = 0;

                try
                {
                    // script is marshaled as an ANSI string. A null string reaches the library as
                    // a null pointer, the same thing the IntPtr overload passes.
                    iRet = dllApi.FLKIdle(hPort, script);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKIdle()");
                }
                return iRet;

            }

            //------------------------------------------------------------------------
            // 関数名：FLKIdle
            //
            // 機能概要：[ＩＤＬＥ（コールバック解約）]
            //
            // 引き数：hPort         I/O   H4      オープンID
            //       ：NULLPtr        I/- 	      フックスクリプトがNULL
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKIdle(IntPtr hPort, IntPtr NULLPtr)
            {
                int iRet = 0;

                try
                {
                    // The NULLPtr argument is ignored and (IntPtr)0 is always passed, which
                    // selects the IntPtr overload of the dllApi import.
                    iRet = dllApi.FLKIdle(hPort, (IntPtr)0);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKIdle( , NULL)");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKReceiveCommand(Visual C++の場合はRecvCommand)
            //
            // 機能概要：指定した時間間隔でシステム受信を行う
            //   　　　　指定自身の時間はＦＬＩＮＫシステムの状態がアイドル状態または
            //           エラー状態にならない限りAPIはアクセスを継続する。
            //   　　　　一度、設定したスクリプトは次の指定があるまで有効になっている
            //           有効な場合はこの指定でのスクリプトは実行されない
            //           又、本関数が実行された時点でより有効になっていたモードは
            //           本関数にて指定された値に切り替えとなる
            //           ＡＰＩの実行以外でシステムの受信が発生した場合は
            //           本ＤＬＬ側のみチェックし問合わせを行う。
            //
            // 引き数：hPort         I/O   H4      オープンID
            //       ：endKind       I/-   H2      終了パラメータ
            //       ：script        I/-   pP0     実行中コールバックスクリプト
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKReceiveCommand(IntPtr hPort,
                                          ref short endKind,
                                          string script)
            {
                int iRet = 0;

                try
                {
                    // endKind is ref, so whatever the library writes is copied back into the
                    // caller's variable.
                    iRet = dllApi.FLKCmdRecv(hPort, ref endKind, script);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKReceiveCommand()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKReceiveCommand(Visual C++の場合はRecvCommand)
            //
            // 機能概要：script にNULLが設定された場合
            //
            // 引き数：hPort         I/O   H4      オープンID
            //       ：endKind       I/-   H2      終了パラメータ
            //       ：NULLPtr        I/- 	      実行中コールバックスクリプトがNULL
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKReceiveCommand(IntPtr hPort,
                                           ref short endKind,
                                           IntPtr NULLPtr)
            {
                int iRet = 0;

                try
                {
                    // Passes a null script pointer whatever the NULLPtr argument holds, while
                    // endKind is still copied back.
                    iRet = dllApi.FLKCmdRecv(hPort, ref endKind, (IntPtr)0);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKReceiveCommand( , , NULL)");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKDeleteFile
            //
            // 機能概要：本体側ファイルの消去
            //
            // 引き数：hPort         I/O  H4      オープンID
            //       ：fName         I/-  pP0     ファイル名
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKDeleteFile(IntPtr hPort, string fName)
            {
                int iRet = 0;

                try
                {
                    // fName is marshaled as ANSI, like every string argument in dllApi.
                    iRet = dllApi.FLKFileDelete(hPort, fName);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKDeleteFile()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKMoveFile
            //
            // 機能概要：本体側ファイル移動
            //
            // 引き数：hPort         I/O  H4      オープンID
            //       ：sfName        I/-  pP0     移動元ファイル名
            //       ：dfName        I/-  pP0     移動先ファイル名
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKMoveFile(IntPtr hPort, string sfName, string dfName)
            {
                int iRet = 0;

                try
                {
                    // Source name first, destination name second.
                    iRet = dllApi.FLKFileMove(hPort, sfName, dfName);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKMoveFile()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKMakeDirectory
            //
            // 機能概要：本体側ディレクトリの作成
            //
            // 引き数：hPort         I/O      H4      オープンID
    //               ：mDir          I/-      pP0     作成ディレクトリ名
    //               ：datetime      I/-      *H4     日時情報
    //               ：atr           I/-      H2      ファイルアトリビュート
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKMakeDirectory(IntPtr hPort,                       //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                        string mDir,                     //作成ﾃﾞｨﾚｸﾄﾘ名   
                                        FLK_DATETIME datetime,           //日付情報     
                                        byte atr)                        //ﾌｧｲﾙｱﾄﾘﾋﾞｭｰﾄ 
            {
                int iRet = 0;

                // Exactly 7 bytes with no spare byte, unlike the other buffers here;
                // FLK_DATETIMEToByteBuf fills all of them.
                byte[] dateBuf = new byte[datetime.length];

                try
                {
                    // The date must be packed before FLKMakeDir is called, because the buffer is
                    // all the library receives.
                    inCall.FLK_DATETIMEToByteBuf(ref datetime, dateBuf);
                    // atr is a single byte, so Def.FLK_A_* bits can be combined before the call.
                    iRet = dllApi.FLKMakeDir(hPort, mDir, dateBuf, atr);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKMakeDirectory()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKGetFileInfoEx
            //
            // 機能概要：本体側ファイル情報の獲得
            //
            // 引き数：hPort         I/O      H4      オープンID
            //       ：mode          I/-      H2      モード
            //       ：fName         I/-      pP0     転送ファイル名
            //       ：finfoex       I/-      *H4     ファル情報
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKGetFileInfoEx(IntPtr hPort,
                                        short mode,
                                        string fName,
                                        FLK_FINFOEX finfoex)
            {
                int iRet = 0;

                // 525 bytes for the 524 that are decoded. A null finfoex throws before the try.
                byte[] fileInfo = new byte[finfoex.length + 1];

                try
                {
                    // The buffer starts zeroed and nothing from finfoex is packed into it; the
                    // caller's object serves only as the destination.
                    iRet = dllApi.FLKGetFileInfoEx(hPort,
                                           mode,
                                           fName,
                                           fileInfo);
                    // 0x258 is 600 ms, twice the pause used by the status and error reads.
                    System.Threading.Thread.Sleep(0x258);
                    // Replaces every field of the caller's FLK_FINFOEX, name included.
                    inCall.ByteBufToFLK_FINFOEX(fileInfo, ref finfoex);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKGetFileInfoEx()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKSetFileInfoEx
            //
            // 機能概要：本体側ファイル情報の設定
            //
            // 引き数：hPort         I/O      H4      オープンID
            //       ：finfoex       I/-      *H4     ファル情報
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKSetFileInfoEx(IntPtr hPort, FLK_FINFOEX finfoex)
            {
                int iRet = 0;

                // 525 bytes; FLK_FINFOEXToByteBuf writes the first 524 and the last stays zero.
                byte[] fileInfo = new byte[finfoex.length + 1];

                try
                {
                    // Packs the caller's fields first, because the library receives only the
                    // buffer. There is no pause, since nothing is decoded afterwards.
                    inCall.FLK_FINFOEXToByteBuf(ref finfoex, fileInfo);
                    iRet = dllApi.FLKSetFileInfoEx(hPort, fileInfo);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKSetFileInfoEx()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKDateTime
            //
            // 機能概要：本体側日時情報の設定／取得
            //
            // 引き数：hPort         I/O      H4      オープンID
            //       ：mode          I/-      H2      モード
            //       ：datetime      I/-      *H4     システム日時情報
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKDateTime(IntPtr hPort,       //ﾎﾟｰﾄﾊﾝﾄﾞﾙ       	
                                          short mode,        //設定処理を有効に判定
                                          FLK_DATETIME datetime)//日時情報         
            {
                int iRet = 0;
                // 8 bytes: the 7 used by the date plus one spare. The same buffer is packed for a
                // set and left zeroed for a get.
                byte[] dateBuf = new byte[datetime.length + 1];
                try
                {
                    // mode chooses the direction of the transfer and is also passed on to the
                    // library.
                    switch (mode)
                    {
                        case Def.FLK_SET_MODE:
                            // Set: pack the caller's date, then send it.
                            inCall.FLK_DATETIMEToByteBuf(ref datetime, dateBuf);
                            iRet = dllApi.FLKDateTime(hPort, mode, dateBuf);
                            break;

                        case Def.FLK_GET_MODE:
                            // Get: the zeroed buffer goes out and comes back filled.
                            iRet = dllApi.FLKDateTime(hPort, mode, dateBuf);
                            // 600 ms pause before the decode, as in FLKGetFileInfoEx.
                            System.Threading.Thread.Sleep(0x258);
                            // Overwrites the caller's FLK_DATETIME. In the set branch the object
                            // is never modified.
                            inCall.ByteBufToFLK_DATETIME(dateBuf, ref datetime);
                            break;

                        default:
                            // An unknown mode, for example 0 or 3, returns FLK_PRM (-2) and never
                            // reaches the library.
                            iRet = Def.FLK_PRM;
                            break;

                    }
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKDateTime()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKGetDiskInfo
            //
            // 機能概要：本体側ディスク情報の獲得
            //
            // 引き数：hPort         I/O      H4      オープンID
            //       ：drive         I/-      H1      ドライブ
            //       ：dinfo         I/-      *H4     ディスク情報
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKGetDiskInfo(IntPtr hPort, byte drive, FLK_DINFO dinfo)
            {
                int iRet = 0;
                // 10 bytes for the 9 that are decoded.
                byte[] diskinfo = new byte[dinfo.length + 1];

                try
                {
                    // drive is a single byte passed unchanged.
                    iRet = dllApi.FLKGetDiskInfo(hPort, drive, diskinfo);
                    // 600 ms pause before decoding.
                    System.Threading.Thread.Sleep(0x258);
                    inCall.ByteBufToFLK_DINFO(diskinfo, ref dinfo);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKGetDiskInfo()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKGetSystemInfo
            //
            // 機能概要：本体側システム情報の獲得
            //
            // 引き数：hPort         I/O      H4      オープンID
            //       ：sysinfo       I/-      *H4     システム情報
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKGetSystemInfo(IntPtr hPort, FLK_SYSINFO sysinfo)
            {
                int iRet = 0;
                // 8 bytes for the 7 decoded while code holds three bytes.
                byte[] systeminfo = new byte[sysinfo.length + 1];

                try
                {
                    iRet = dllApi.FLKGetSysInfo(hPort, systeminfo);
                    System.Threading.Thread.Sleep(0x258);
                    // Fills id, ftpver, the three code bytes and model of the caller's object.
                    inCall.ByteBufToFLK_SYSINFO(systeminfo, ref sysinfo);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKGetSystemInfo()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKSendMessage(Visual C++の場合はMessSend)
            //
            // 機能概要：本体側へのメッセージの送信
            //
            // 引き数：hPort         I/O      H4      オープンID
            //       ：msg           I/-      pP0     メッセージ
            //                    表示文字列の内容は半角２０x２行までの表示
            //                    ／を指定すると２０半角字で改行し表示する
            //                    ＋を指定すると表示文字列の次に文字列を追加し
            //                       ２０半角字で改行し表示する
            //                    文字列先頭が　‐で始まると、本体側操作入力に対応
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKSendMessage(IntPtr hPort, string msg)
            {
                int iRet = 0;
                try
                {
                    // msg is marshaled as ANSI, so characters outside the system code page are not
                    // sent as written.
                    iRet = dllApi.FLKMsgSend(hPort, msg);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKSendMessage()");
                }
                return iRet;
            }

            //------------------------------------------------------------------------
            // 関数名：FLKBeep
            //
            // 機能概要：本体側ブザー出力
            //
            // 引き数：hPort         I/O      H4      オープンID
            //
            // 復帰値：0     ：　OK							
            //        -2    ：　パラメータ誤り
            //                  -通信ポートのハンドルが設定されていない
            //        -1    ：　NG							
            //------------------------------------------------------------------------
            public static int FLKBeep(IntPtr hPort)
            {
                int iRet = 0;

                try
                {
                    // The only Api call with no argument besides the handle.
                    iRet = dllApi.FLKBeep(hPort);
                }
                catch (Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.ToString(), "Info FLKBeep()");
                }
                return iRet;
            }
        }

        /// <summary>
        /// Private converters between the info classes and the byte buffers the library uses. Each
        /// keeps a running offset, jcount, and moves fields in declaration order, so the order of
        /// statements here is the byte layout and reordering them changes the bytes. Multi-byte
        /// values go through BitConverter, which follows the machine byte order.
        /// </summary>
        private class inCall
        {
            //通信パラメータ情報をバイト配列に移す
            public static void FLK_RSPRMToByteBuf(ref FLK_RSPRM Rsprm,
                                                  byte[] ByteBuf)
            {
                // Packs the four shorts at offsets 0, 2, 4 and 6. For speed 4, length 2, parity 3
                // and stop_bit 1, the buffer becomes 04 00 02 00 03 00 01 00.
                int jcount = 0;

                //スピード
                Array.Copy(BitConverter.GetBytes(Rsprm.speed), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(Rsprm.speed));
                // Marshal.SizeOf on a short is 2, so each step advances jcount by two.
                jcount += Marshal.SizeOf(Rsprm.speed);

                //データ長
                Array.Copy(BitConverter.GetBytes(Rsprm.length), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(Rsprm.length));
                jcount += Marshal.SizeOf(Rsprm.length);

                //パリティー
                Array.Copy(BitConverter.GetBytes(Rsprm.parity), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(Rsprm.parity));
                jcount += Marshal.SizeOf(Rsprm.parity);

                //ストップビット
                Array.Copy(BitConverter.GetBytes(Rsprm.stop_bit), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(Rsprm.stop_bit));
                // jcount ends at 8, the size returned by lengths. ByteBuf must hold at least that
                // many bytes, or Array.Copy throws.
                jcount += Marshal.SizeOf(Rsprm.stop_bit);
            }

            //エラー情報構造体をエラーバイト配列に移す
            public static void ByteBufToFLK_ERRINFO(byte[] ByteBuf,
                                                    ref FLK_ERRINFO errinfo)
            {
                // Reads the first 8 of the buffer's 9 bytes.
                int jcount = 0;

                // The four one-byte fields come straight from offsets 0–3.
                errinfo.kind = ByteBuf[jcount++];
                errinfo.command = ByteBuf[jcount++];
                errinfo.category = ByteBuf[jcount++];
                errinfo.detail = ByteBuf[jcount++];

                // Bytes 4–7 give biosStat; the bytes 01 00 00 00 give the value 1.
                errinfo.biosStat = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
            }

            //転送状態情報構造体を転送状態バイト配列に移す
            public static void ByteBufToFLK_STATUS(byte[] ByteBuf,
                                                   ref FLK_STATUS flkstatus)
            {
                // nCode and iTmp assemble the two-byte name units.
                int jcount = 0, nCode = 0;
                int iTmp;

                // status and function are two-byte values at offsets 0 and 2.
                flkstatus.status = BitConverter.ToInt16(ByteBuf, jcount);
                jcount += 2;

                flkstatus.function = BitConverter.ToInt16(ByteBuf, jcount);
                jcount += 2;

                // 256 two-byte units for FileName, covering offsets 4–515.
                for (int i = 0; i < 256; i++)
                {
                    nCode = ByteBuf[jcount++];
                    iTmp = ByteBuf[jcount++];
                    iTmp <<= 8;
                    // The shift has already placed the second byte in bits 8–15; the mask keeps
                    // only those bits.
                    iTmp &= 0xff00;
                    // Low byte first, high byte second: the bytes 0x41 0x00 give 0x0041, which is
                    // 'A'.
                    nCode |= iTmp;
                    flkstatus.FileName[i] = (Char)nCode;
                }
                // These four Int32 fields come right after the name, at offsets 516, 520, 524 and
                // 528. Data follows at offset 532 as 2034 one-byte units, then data_size at 2566
                // and data_count at 2570, and the read ends at offset 2574.
                flkstatus.total_size = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
                flkstatus.total_count = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
                flkstatus.file_size = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
                flkstatus.file_count = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
                for (int i = 0; i < 2034; i++)
                {
                    // Each byte is cast straight to a char, so byte 0xE9 becomes U+00E9. No
                    // code-page decoding is applied.
                    flkstatus.Data[i] = (Char)ByteBuf[jcount++];
                }
                flkstatus.data_size = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
                flkstatus.data_count = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;
            }

            //日時情報構造体を日時情報バイト配列に移す
            public static void FLK_DATETIMEToByteBuf(ref FLK_DATETIME datetime,
                                                     byte[] ByteBuf)
            {
                // Each one-byte field goes through BitConverter.GetBytes((int)value), which yields
                // four bytes, and only the first Marshal.SizeOf(byte) = 1 of them is copied. A day
                // of 15 gives 0F 00 00 00, and 0F is written; on a little-endian machine that
                // first byte is the value itself.
                int jcount = 0;

                //日
                Array.Copy(BitConverter.GetBytes((int)(datetime.day)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(datetime.day));
                jcount += Marshal.SizeOf(datetime.day);

                //月
                Array.Copy(BitConverter.GetBytes((int)(datetime.month)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(datetime.month));
                jcount += Marshal.SizeOf(datetime.month);

                //年
                Array.Copy(BitConverter.GetBytes(datetime.year), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(datetime.year));
                // year is copied as both bytes of its short, offsets 2–3.
                jcount += Marshal.SizeOf(datetime.year);

                //秒
                Array.Copy(BitConverter.GetBytes((int)(datetime.sec)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(datetime.sec));
                jcount += Marshal.SizeOf(datetime.sec);

                //分
                Array.Copy(BitConverter.GetBytes((int)(datetime.min)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(datetime.min));
                jcount += Marshal.SizeOf(datetime.min);

                //時
                Array.Copy(BitConverter.GetBytes((int)(datetime.hour)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(datetime.hour));
                // jcount ends at 7, the full FLK_DATETIME length, so ByteBuf must have at least 7
                // bytes.
                jcount += Marshal.SizeOf(datetime.hour);
            }

            //日時情報構造体の日時情報バイト配列
            public static void ByteBufToFLK_DATETIME(byte[] ByteBuf,
                                                     ref FLK_DATETIME datetime)
            {
                // The reverse of FLK_DATETIMEToByteBuf, reading the same seven offsets.
                int jcount = 0;

                //日
                datetime.day = ByteBuf[jcount++];

                //月
                datetime.month = ByteBuf[jcount++];

                //年
                datetime.year = BitConverter.ToInt16(ByteBuf, jcount);
                // Skips the two year bytes before sec is read at offset 4.
                jcount += 2;

                //秒
                datetime.sec = ByteBuf[jcount++];

                //分
                datetime.min = ByteBuf[jcount++];

                //時
                datetime.hour = ByteBuf[jcount++];
            }

            //ファイル情報構造体をファイル情報バイト配列に移す
            public static void FLK_FINFOEXToByteBuf(ref FLK_FINFOEX finfoex,
                                                    byte[] ByteBuf)
            {
                // Writes 524 bytes in the order that ByteBufToFLK_FINFOEX reads them back.
                int jcount = 0;

                //ファイル名
                for (int i = 0; i < 256; i++)
                {
                    // Low byte of the name unit.
                    ByteBuf[jcount++] = (byte)(finfoex.name[i]);
                    // High byte; a name char 0x3042 is stored as 42 30.
                    ByteBuf[jcount++] = (byte)(finfoex.name[i] >> 0x8);
                }

                //日
                Array.Copy(BitConverter.GetBytes((int)(finfoex.day)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.day));
                // From here on, the date bytes follow the name at offset 512, packed the same way
                // as in FLK_DATETIMEToByteBuf.
                jcount += Marshal.SizeOf(finfoex.day);

                //月
                Array.Copy(BitConverter.GetBytes((int)(finfoex.month)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.month));
                jcount += Marshal.SizeOf(finfoex.month);

                //年
                Array.Copy(BitConverter.GetBytes(finfoex.year), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.year));
                // year uses both bytes of its short, offsets 514–515.
                jcount += Marshal.SizeOf(finfoex.year);

                //秒
                Array.Copy(BitConverter.GetBytes((int)(finfoex.sec)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.sec));
                jcount += Marshal.SizeOf(finfoex.sec);

                //分
                Array.Copy(BitConverter.GetBytes((int)(finfoex.min)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.min));
                jcount += Marshal.SizeOf(finfoex.min);

                //時
                Array.Copy(BitConverter.GetBytes((int)(finfoex.hour)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.hour));
                jcount += Marshal.SizeOf(finfoex.hour);

                //ファイルサイズ
                Array.Copy(BitConverter.GetBytes(finfoex.size), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.size));
                // size takes four bytes, offsets 519–522.
                jcount += Marshal.SizeOf(finfoex.size);

                //ファイルアトリビュート
                Array.Copy(BitConverter.GetBytes((int)(finfoex.atr)), 0,
                           ByteBuf, jcount,
                           Marshal.SizeOf(finfoex.atr));
                // jcount ends at 524 after atr at offset 523.
                jcount += Marshal.SizeOf(finfoex.atr);
            }

            //ファイル情報構造体のファイル情報バイト配列
            public static void ByteBufToFLK_FINFOEX(byte[] ByteBuf,
                                                    ref FLK_FINFOEX finfoex)
            {
                int jcount = 0, nCode = 0;
                int iTmp = 0;

                //ファイル名
                for (int i = 0; i < 256; i++)
                {
                    // Rebuilds each name unit from a low byte and a high byte, the inverse of the
                    // two writes in FLK_FINFOEXToByteBuf, so a round trip keeps every 16-bit char.
                    nCode = ByteBuf[jcount++];
                    iTmp = ByteBuf[jcount++];
                    iTmp <<= 8;
                    iTmp &= 0xff00;
                    nCode |= iTmp;
                    // A unit of two zero bytes becomes '\0'; the loop still runs through all 256
                    // entries.
                    finfoex.name[i] = (Char)nCode;
                }

                //日
                finfoex.day = ByteBuf[jcount++];

                //月
                finfoex.month = ByteBuf[jcount++];

                //年
                finfoex.year = BitConverter.ToInt16(ByteBuf, jcount);
                // year comes from offsets 514–515; sec follows at 516.
                jcount += 2;

                //秒
                finfoex.sec = ByteBuf[jcount++];

                //分
                finfoex.min = ByteBuf[jcount++];

                //時
                finfoex.hour = ByteBuf[jcount++];

                //ファイルサイズ
                finfoex.size = BitConverter.ToInt32(ByteBuf, jcount);
                // size comes from 519–522 and atr from 523. The extra byte at 524 is never read.
                jcount += 4;

                //ファイルアトリビュート
                finfoex.atr = ByteBuf[jcount++];
            }

            //ディスク情報構造体のディスク情報バイト配列
            public static void ByteBufToFLK_DINFO(byte[] ByteBuf,
                                                  ref FLK_DINFO dinfo)
            {
                // size at 0–3, freex at 4–7, status at 8.
                int jcount = 0;

                //ディスクサイズ
                dinfo.size = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;

                //空き領域
                dinfo.freex = BitConverter.ToInt32(ByteBuf, jcount);
                jcount += 4;

                //ステイタス
                dinfo.status = ByteBuf[jcount++];
            }

            //システム情報構造体のシステム情報バイト配列
            public static void ByteBufToFLK_SYSINFO(byte[] ByteBuf,
                                                    ref FLK_SYSINFO sysinfo)
            {
                // Layout: id at 0–1, ftpver at 2, code from offset 3, then model right after the
                // code bytes.
                int jcount = 0;

                //ID
                sysinfo.id = BitConverter.ToInt16(ByteBuf, jcount);
                jcount += 2;

                //FTPバージョン
                sysinfo.ftpver = ByteBuf[jcount++];

                //システムコード
                for (int i = 0; i < sysinfo.code.Length; i++)
                {
                    // Copies code.Length bytes (three with the array as declared), which puts
                    // model at offset 6.
                    sysinfo.code[i] = ByteBuf[jcount++];
                }

                //機種コード
                sysinfo.model = ByteBuf[jcount++];

            }
        }

        /// <summary>
        /// Private P/Invoke declarations. Each method name is the exported entry point and is
        /// looked up on first call, so a missing library or export surfaces as an exception that
        /// the Api wrapper catches. Strings are marshaled as NUL-terminated ANSI, and byte[]
        /// arguments are pinned for the call, so the library's writes land in the managed buffer.
        /// The overloads of FLKIdle and FLKCmdRecv bind the same export with either a string or a
        /// raw pointer.
        /// </summary>
        private class dllApi
        {
            //システム接続の開始と終了を行う
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern IntPtr FLKOpen(string device,
                                                //ｼｽﾃﾑ受信ｽｸﾘﾌﾟﾄ
                                                byte[] cString,
                                                //通信ﾊﾟﾗﾒｰﾀ
                                                byte[] rsprm,
                                                //ﾓｰﾄﾞ
                                                short mode,
                                                IntPtr hwnd,
                                                int message);

            //ファイルを送受信する(抜き取り)
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKFileSend(IntPtr hPort,  //ﾎﾟｰﾄﾊﾝﾄﾞﾙ 
                                        short mode,				//送受信ﾓｰﾄﾞ
                                        string fName,			//ﾌｧｲﾙ名    
                                        string dir,				//本体側ﾃﾞｨﾚｸﾄﾘ 
                                        short protect);			//書込み不可属性

            //ファイルを追加送信する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKFileAdd(IntPtr hPort,
                                       string sfName,
                                       string rfName);

            /// <summary>
            /// Same parameter list as FLKFileSend; only the export name differs.
            /// </summary>
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKFileRecv(IntPtr hPort,   //ﾎﾟｰﾄﾊﾝﾄﾞﾙ	
                                                 short mode,		//送受信ﾓｰﾄﾞ
                                                 string fName,		//ﾌｧｲﾙ名	
                                                 string dir,	//本体側ﾃﾞｨﾚｸﾄﾘ
                                                 short protect);	//書込み不可属性

            //チャネルのClose要求を行う
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKClose(IntPtr hPort, short endKind);

            //最後のシステム処理終了時エラー状態を獲得する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKReadErrStat(IntPtr hPort,   //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                                  byte[] errinfo);//該当ﾃﾞｰﾀ格納处

            //本体システムにコマンドの応答を行わせる
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKReadStatus(IntPtr hPort,
                                                 byte[] flkstatus);

            //ＦＬＩＮＫシステムで実行中のコールバック中にシステム受信を行う
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKIdle(IntPtr hPort,
                                             string script);

            //ＦＬＩＮＫシステムで実行中のコールバック中にシステム受信を行う
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKIdle(IntPtr hPort,	//ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                       IntPtr NULLPtr);//NULLﾎﾟｲﾝﾀ

            //システムを受信する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKCmdRecv(IntPtr hPort,
                                                  ref short endKind,
                                                  string script);

            //システムを受信する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKCmdRecv(IntPtr hPort,       //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                         ref short endKind,    //終了判別    
                                         IntPtr NULLPtr);      //NULLﾎﾟｲﾝﾀ   

            //ファイルの削除
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKFileDelete(IntPtr hPort, //ﾎﾟｰﾄﾊﾝﾄﾞﾙ 
                                          string fName);   //ｻｲｸﾙ名      

            //ファイルの移動
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKFileMove(IntPtr hPort,  //ﾎﾟｰﾄﾊﾝﾄﾞﾙ 
                                        string sfName,        //移動前のｻｲｸﾙ名
                                        string dfName);       //移動後のｻｲｸﾙ名

            //ディレクトリの作成
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKMakeDir(IntPtr hPort,	//ﾎﾟｰﾄﾊﾝﾄﾞﾙ 
                                   string mDir,   //作成ﾃﾞｨﾚｸﾄﾘ       
                                   byte[] datetime,//作成日時        
                                   byte atr);     //ﾌｧｲﾙｱﾄﾘﾋﾞｭｰﾄ   

            //本体側ファイルの情報を獲得する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKGetFileInfoEx(IntPtr hPort,//ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                         short mode,			//ﾌｧｲﾙ読取ﾓｰﾄﾞ
                                         string fName,		//ｻｲｸﾙ名	
                                         byte[] finfo);		//ﾌｧｲﾙ情報  

            //本体側ファイルの情報を設定する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKSetFileInfoEx(IntPtr hPort, //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                         byte[] finfo);		//ﾌｧｲﾙ情報  

            //システム日時情報を設定する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKDateTime(IntPtr hPort,   //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                        short mode,			//設定処理を有効に判定
                                        byte[] datetime);	//ｼｽﾃﾑ日時情報  

            //本体側ディスク情報を獲得する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKGetDiskInfo(IntPtr hPort, //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                       byte drive,			//ﾄﾞﾗｲﾌﾞ      
                                       byte[] dinfo);			//ﾃﾞｨｽｸ情報  

            //本体側システム情報を獲得する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKGetSysInfo(IntPtr hPort,	//ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                           byte[] sysinfo);     //ｼｽﾃﾑ情報    

            //本体側にメッセージを送信する
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKMsgSend(IntPtr hPort,  //ﾎﾟｰﾄﾊﾝﾄﾞﾙ
                                           string msg);      //ﾒｯｾｰｼﾞ     

            //本体側のブザーを鳴らす
            [DllImport("flinklib.dll",
                CharSet = CharSet.Ansi,
                CallingConvention = CallingConvention.Winapi)]
            public static extern int FLKBeep(IntPtr hPort);//ﾎﾟｰﾄﾊﾝﾄﾞﾙ 
        }

        /// <summary>
        /// MNM_ERRCODE構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class MNM_ERRCODE
        {
            /// <summary>
            /// 68 = 32 FuncName units at two bytes each (offsets 0–63) plus the four-byte LastError
            /// at 64–67. GetMNMLastError allocates 69 bytes.
            /// </summary>
            public int length { get { return 68; } }	//構造体の長さ

            /// <summary>
            /// Filled from two bytes per entry, low byte first, by ByteBufToMNM_ERRCODE.
            /// </summary>
            public Char[] FuncName = new Char[32];	//関数名
            /// <summary>
            /// Read from offsets 64–67 in machine byte order.
            /// </summary>
            public Int32 LastError = 0;				//戻り値	
        }

        /// <summary>
        /// Constants for the Mnm functions: buffer sizes, return codes and option codes.
        /// </summary>
        public class MnmDef
        {
            //
            //データ定義
            //
            public const Int16 MNMDATAHEADER = 8;	//6バイト制御コマンド＋データ長２バイト

            /// <summary>
            /// MnmApi.GetDrecvCparam's result array holds this many chars.
            /// </summary>
            public const Int16 MNMCPARAMSIZE = 26;	//通信パラメータ文字列長＋ＮＵＬコード
            /// <summary>
            /// MnmApi.GetProcessCodeStr's result array holds this many chars.
            /// </summary>
            public const Int16 MNMPROCESSCODESIZE = 33;//プロセスコード文字列長＋ＮＵＬコード

            //
            //戻り値
            //
            public const Int16 hml_NORMAL = 0;
            /// <summary>
            /// Int16 codes, the same type returned by GetHmlReturnCode and GetHmlErrorCode.
            /// </summary>
            public const Int16 hml_ERR_PARAM = 1;
            public const Int16 hml_ERR_NOTOPEN = 2;
            public const Int16 hml_ERR_CNCT = 3;
            public const Int16 hml_ERR_NG = 4;
            public const Int16 hml_ERR_DISC = 5;
            public const Int16 hml_ERR_HTFULL = 6;
            public const Int16 hml_ERR_PCFULL = 7;
            public const Int16 hml_ERR_FREAD = 8;
            public const Int16 hml_ERR_FWRITE = 9;
            public const Int16 hml_ERR_UNMATCH = 10;
            public const Int16 hml_ERR_CONNECTED = 101;
            public const Int16 hml_ERR_NOTCONNECT = 102;
            public const Int16 hml_ERR_RETRYOVER = 103;
            public const Int16 hml_ERR_NACK = 104;
            public const Int16 hml_ERR_CLOSE = 105;
            public const Int16 hml_ERR_SOCOPEN = 106;
            public const Int16 hml_ERR_SOCCONNECT = 107;
            public const Int16 hml_ERR_FINDPEM = 108;
            public const Int16 hml_ERR_DIRECTION = 109;
            public const Int16 hml_ERR_RECTYPE = 110;
            public const Int16 hml_ERR_WINSOCK = 111;
            public const Int16 hml_ERR_FDELETE = 112;
            public const Int16 hml_ERR_FRENAME = 113;
            public const Int16 hml_ERR_TIMEUNMATCH = 120;

            /// <summary>
            /// 0 and 1 match the RecvMode and SendMode values documented for Frecv, Frecv2 and
            /// Fsend2.
            /// </summary>
            public const Int16 hml_SET_MOVE = 0;
            public const Int16 hml_SET_APPEND = 1;

            /// <summary>
            /// 0 and 1 match the Eot values documented for Dsend and DsendB.
            /// </summary>
            public const Int16 hml_SET_CNT = 0;
            public const Int16 hml_SET_EOT = 1;

            /// <summary>
            /// Speed ordinals 1–8, equal to Def.FLK_B*. The names correspond to the speed parameter
            /// of SelectDevice.
            /// </summary>
            public const Int16 MNM_B1200 = 0x1;
            public const Int16 MNM_B2400 = 0x2;
            public const Int16 MNM_B4800 = 0x3;
            public const Int16 MNM_B9600 = 0x4;
            public const Int16 MNM_B19K = 0x5;
            public const Int16 MNM_B38K = 0x6;
            public const Int16 MNM_B57K = 0x7;
            public const Int16 MNM_B115K = 0x8;
            /// <summary>
            /// The parity and stop-bit codes also equal their Def.FLK_* counterparts and correspond
            /// to SelectDevice's parity and stop_bit parameters.
            /// </summary>
            public const Int16 MNM_PARI_ODD = 1;
            public const Int16 MNM_PARI_EVN = 2;
            public const Int16 MNM_PARI_NON = 3;
            public const Int16 MNM_STOP1 = 1;
            public const Int16 MNM_STOP2 = 2;
        }

        /// <summary>
        /// Public wrappers for the Mnm functions. None of them keeps state: each call goes to the
        /// library, and the getters and setters read and write the settings the library holds.
        /// Every exception inside the try is discarded, so a failure looks like false, zero or an
        /// all-zero array, and a caller cannot tell a library failure from a binding failure.
        /// </summary>
        public class MnmApi
        {
            #region メソッド
            /// <summary>
            /// 電源スイッチのON/OFFを制御する
            /// </summary>
            /// <param name="Mode">0：OFF(出力を止める)、1：0.5秒、2：1秒、3：2秒、4：3秒、5：4秒、6：5秒</param>
            /// <returns>TRUE：成功、FALSE：失敗</returns>
            public static bool PowerOnOff(Int16 Mode)
            {
                // Starts false. Any exception, including a missing DLL entry point, leaves it false
                // with no message shown.
                bool bRet = false;

                try
                {
                    // A Mode outside 0–6 is passed through unchanged; no check is made here.
                    bRet = MnmdllApi.PowerOnOffEx(Mode);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// HTへの接続処理を行う 
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Connect()
            {
                bool bRet = false;
                try
                {
                    // The returned Win32 BOOL becomes true for any nonzero value.
                    bRet = MnmdllApi.ConnectEx();
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// HTとの接続回線の切断処理を行う
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Close()
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.CloseEx();
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// HTからデータを受け取る
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Drecv()
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.DrecvEx();
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// HTへデータを送信する
            ///</summary>
            ///<param name="CParam">0x00.通信用パラメータ文字列</param>
            ///<param name="SData">送信データ格納用バッファポインタ</param>
            ///<param name="SDatalen">送信データ長</param>
            ///<param name="Eot">EOT送信条件[0]：(nCodeの最終バイトが制御コードのEOT3の時)、[1]：常時)</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Dsend(string CParam, string SData, Int16 SDatalen, Int16 Eot)
            {
                bool bRet = false;
                try
                {
                    // SData is marshaled as an ANSI string with a terminating zero added, and
                    // SDatalen is passed alongside it; the two are not checked against each other
                    // here.
                    bRet = MnmdllApi.DsendEx(CParam, SData, SDatalen, Eot);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// HTへデータを送信する
            ///</summary>
            ///<param name="CParam">0x00.通信用パラメータ文字列</param>
            ///<param name="SData">送信データ格納用バッファポインタ</param>
            ///<param name="SDatalen">送信データ長</param>
            ///<param name="Eot">EOT送信条件[0]：(nCodeの最終バイトが制御コードのEOT3の時)、[1]：常時)</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool DsendB(string CParam, byte[] SData, Int16 SDatalen, Int16 Eot)
            {
                bool bRet = false;
                try
                {
                    // The byte array is pinned and passed as is, so the data may contain zero
                    // bytes that a string argument could not carry; SDatalen is passed alongside
                    // it.
                    bRet = MnmdllApi.DsendBEx(CParam, SData, SDatalen, Eot);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// ファイルを受信する
            ///</summary>
            ///<param name="DstPath">本体側パス</param>
            ///<param name="SrcPath">PC側パス</param>
            ///<param name="RecvMode">受信動作モード[0]：(移動モード)、[1]：追加モード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Frecv(string DstPath, string SrcPath, Int16 RecvMode)
            {
                bool bRet = false;
                try
                {
                    // Destination path first, source path second, the order in which FrecvEx
                    // declares them.
                    bRet = MnmdllApi.FrecvEx(DstPath, SrcPath, RecvMode);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// ファイルを送信する　　　　 
            ///</summary>
            ///<param name="Path">本体側パス</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Fsend(string Path)
            {
                bool bRet = false;
                try
                {
                    // A single path, marshaled as ANSI.
                    bRet = MnmdllApi.FsendEx(Path);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// ファイルを受信(抜き取り)する
            ///</summary>
            ///<param name="DstPath">本体側パス</param>
            ///<param name="SrcPath">PC側パス</param>
            ///<param name="RecvMode">受信動作モード[0]：(移動モード)、[1]：追加モード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Frecv2(string DstPath, string SrcPath, Int16 RecvMode)
            {
                bool bRet = false;
                try
                {
                    // Same arguments as Frecv, but the call goes to Frecv2Ex.
                    bRet = MnmdllApi.Frecv2Ex(DstPath, SrcPath, RecvMode);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// IdleFsend2Exでセットした情報でファイルを送信する　　　　 
            ///</summary> 
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool IdleFsend2()
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.IdleFsend2Ex();
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// ファイルを送信(追加送信)を行う
            ///</summary>
            ///<param name="Path">本体側パス</param>
            ///<param name="PCPath">PC側パス</param>
            ///<param name="SendMode">送信動作モード：0(移動モード)、1：追加モード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool Fsend2(string Path, string PCPath, Int16 SendMode)
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.Fsend2Ex(Path, PCPath, SendMode);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// IdleFsend2Exでセットした情報でファイルを受信(抜き取り)する　　　　 
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool IdleFrecv2()
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.IdleFrecv2Ex();
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// 部品データベース検索を行う
            ///</summary>
            ///<param name="SrchNo">ソートNO(0, 1, 2)</param>
            ///<param name="SrchKey">ソートキーワード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool DBLookUp(Int16 SrchNo, string SrchKey)
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.DBLookUpEx(SrchNo, SrchKey);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// 部品データベースの更新を行う
            ///</summary>
            ///<param name="Fnc">動作コード[0]：変更、[1]：消去</param>
            ///<param name="FncNo">動作속羔Ｎｏ</param>
            ///<param name="KeyStr">データベースキー文字列</param>
            ///<param name="DataSize">ＰＣ側のバッファサイズ</param>
            ///<param name="Data">部品データ文字列(カンマで区切ったリスト)。fncが[1]：消去の時はNULLを指定</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool DBUpdate(Int16 Fnc, Int16 FncNo, string KeyStr, Int16 DataSize, string Data)
            {
                bool bRet = false;
                try
                {
                    // A null Data is marshaled as a null pointer.
                    bRet = MnmdllApi.DBUpdateEx(Fnc, FncNo, KeyStr, DataSize, Data);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// バージョンチェック
            ///</summary>
            ///<param name="VerFile">バージョン確認に使用ファイル名</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool VMP(string VerFile)
            {
                bool bRet = false;
                try
                {
                    bRet = MnmdllApi.VMPEx(VerFile);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// ファイル送受信動作の状態確認を行う
            ///</summary>
            ///<param name="Status">ファイル送受信動作進行状態[0]：(送受信動作進行中)、[1]：正常終了状態、[2]：エラー終了状態</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool FStatus(ref Int16 Status)
            {
                bool bRet = false;
                try
                {
                    // Status is ref, so the value the library writes is copied back into the
                    // caller's variable.
                    bRet = MnmdllApi.FStatusEx(ref Status);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// 出力を選択する
            ///</summary>
            ///<param name="device">ブートにて使用したデバイス情報</param>
            ///<param name="speed">通信速度指定パラメータ</param>
            ///<param name="parity">パリティ指定パラメータ</param>
            ///<param name="stop_bit">ストップビットの指定パラメータ</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            public static bool SelectDevice(string device, Int16 speed, Int16 parity, Int16 stop_bit)
            {
                bool bRet = false;
                try
                {
                    // device is passed as ANSI; speed, parity and stop_bit are Int16 codes passed
                    // without checks.
                    bRet = MnmdllApi.SelectDeviceEx(device, speed, parity, stop_bit);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// プロセスコード(文字数)の取得
            ///</summary>
            ///<returns>プロセスコード</returns>
            public static Int16 GetProcessCode()
            {
                // Returns 0 if the call throws, which cannot be told apart from a real code of 0.
                Int16 temp = 0;
                try
                {
                    temp = MnmdllApi.GetProcessCodeEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// プロセスコード(文字数)のセット
            ///</summary>
            ///<param name="propVal">プロセスコード</param>
            public static void SetProcessCode(Int16 propVal)
            {
                try
                {
                    // Any exception is dropped, so a failed set leaves no trace for the caller.
                    MnmdllApi.SetProcessCodeEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// プロセスコード文字列の取得
            ///</summary>
            ///<returns>プロセスコード</returns>
            public static char[] GetProcessCodeStr()
            {
                // 33 chars, MnmDef.MNMPROCESSCODESIZE.
                Char[] temp = new char[MnmDef.MNMPROCESSCODESIZE];
                // Arrays of char are already zero-filled when created, so every slot past the
                // copied text is '\0'.
                temp.Initialize();
                // Pointer code requires the project to be compiled with unsafe code enabled.
                unsafe
                {
                    try
                    {
                        // The returned pointer is read but never freed here.
                        sbyte* sPropVal = MnmdllApi.GetProcessCodeStrEx();
                        // The library's strings are ANSI: decodes the bytes up to the NUL code.
                        new string(sPropVal).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// プロセスコード文字列のセット
            ///</summary>
            ///<param name="propVal">プロセスコード</param>
            public static void SetProcessCodeStr(string propVal)
            {
                try
                {
                    MnmdllApi.SetProcessCodeStrEx(propVal);
                }
                catch (Exception)
                {
                }
			}
			///<summary>
			/// ローカルアドレスの取得
			///</summary>
			///<returns>ローカルアドレス</returns>
			public static char[] GetLocalIP()
			{
				// 32 chars. If the decoded text is longer than the array, CopyTo throws, the
				// exception is dropped and an all-zero array is returned; text of 32 chars or
				// fewer fits.
				Char[] temp = new char[32];
				temp.Initialize();
				unsafe
				{
					try
					{
						// Read as a NUL-terminated string starting at the returned pointer.
						sbyte* sPropVal = MnmdllApi.GetLocalIPEx();
						new string(sPropVal).ToCharArray().CopyTo(temp, 0);
					}
					catch (Exception)
					{
					}
				}
				return temp;
			}
            ///<summary>
            /// ローカルポート番号の取得
            ///</summary>
            ///<returns>ローカルポート番号</returns>
            public static UInt16 GetLocalPort()
            {
                // UInt16, so the full range 0–65535 fits; 0 is also what is returned after an
                // exception.
                UInt16 temp = 0;
                try
                {
                    temp = MnmdllApi.GetLocalPortEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// ローカルアドレスのセット
            ///</summary>
            ///<param name="propVal">ローカルアドレス</param>
            public static void SetLocalIP(string propVal)
            {
                try
                {
                    // propVal is marshaled as an ANSI string.
                    MnmdllApi.SetLocalIPEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// ローカルポート番号のセット
            ///</summary>
            ///<param name="propVal">0～65535, 0：OSにまかせる</param>
            public static void SetLocalPort(UInt16 propVal)
            {
                try
                {
                    MnmdllApi.SetLocalPortEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// ローカルコンピュータ名称の取得
            ///</summary>
            ///<returns>ローカルコンピュータ名称</returns>
            public static char[] GetLocalName()
            {
                // Same 32-char limit and overflow behaviour as GetLocalIP.
                Char[] temp = new char[32];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        sbyte* sPropVal = MnmdllApi.GetLocalNameEx();
                        new string(sPropVal).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
			}
            ///<summary>
            /// ローカルコンピュータ名称のセット
            ///</summary>
            ///<param name="propVal">ローカルコンピュータ名称</param>
            public static void SetLocalName(string propVal)
            {
                try
                {
                    MnmdllApi.SetLocalNameEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTのアドレスの取得
            ///</summary>
            ///<returns>HTのアドレス</returns>
            public static char[] GetRemoteIP()
            {
                // A fixed 32-unit buffer, which holds the native string and its NUL code.
                Char[] temp = new char[32];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        sbyte* sPropVal = MnmdllApi.GetRemoteIPEx();
                        // Decodes the ANSI bytes up to the NUL code.
                        new string(sPropVal).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// HTのアドレスのセット
            ///</summary>
            ///<param name="propVal">HTのアドレス</param>
            public static void SetRemoteIP(string propVal)
            {
                try
                {
                    MnmdllApi.SetRemoteIPEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTのポート番号の取得
            ///</summary>
            ///<returns>HTのポート番号</returns>
            public static UInt16 GetRemotePort()
            {
                UInt16 temp = 0;
                try
                {
                    // Same UInt16 type and exception result as GetLocalPort.
                    temp = MnmdllApi.GetRemotePortEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// HTのポート番号のセット
            ///</summary>
            ///<param name="propVal">HTのにポート番号</param>
            public static void SetRemotePort(UInt16 propVal)
            {
                try
                {
                    MnmdllApi.SetRemotePortEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTへの接続リトライ数の取得
            ///</summary>
            ///<returns>HTへの接続リトライ数</returns>
            public static Int16 GetConnectRetry()
            {
                Int16 temp = 0;
                try
                {
                    // An Int16 count. A negative value is not filtered here on the way in or out.
                    temp = MnmdllApi.GetConnectRetryEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// HTへの接続リトライ数のセット
            ///</summary>
            ///<param name="propVal">HTへの接続リトライ数</param>
            public static void SetConnectRetry(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetConnectRetryEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTへの接続タイムアウト値の取得
            ///</summary>
            ///<returns>HTへの接続タイムアウト値</returns>
            public static Int16 GetConnectTout()
            {
                Int16 temp = 0;
                try
                {
                    // Returned as the library reports it; 0 after an exception.
                    temp = MnmdllApi.GetConnectToutEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// HTへの接続タイムアウト値のセット
            ///</summary>
            ///<param name="propVal">HTへの接続タイムアウト値</param>
            public static void SetConnectTout(Int16 propVal)
            {
                try
                {
                    // The value is passed through unchecked, like every Int16 setter in this
                    // class.
                    MnmdllApi.SetConnectToutEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 送信リトライ数の取得
            ///</summary>
            ///<returns>送信リトライ数</returns>
            public static Int16 GetSendRetry()
            {
                Int16 temp = 0;
                try
                {
                    // Same pattern as GetConnectRetry, through a separate library getter.
                    temp = MnmdllApi.GetSendRetryEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// 送信リトライ数のセット
            ///</summary>
            ///<param name="propVal">送信リトライ数</param>
            public static void SetSendRetry(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetSendRetryEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 送信タイムアウト値の取得
            ///</summary>
            ///<returns>送信タイムアウト値</returns>
            public static Int16 GetSendTout()
            {
                Int16 temp = 0;
                try
                {
                    temp = MnmdllApi.GetSendToutEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// 送信タイムアウト値のセット
            ///</summary>
            ///<param name="propVal">送信タイムアウト値</param>
            public static void SetSendTout(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetSendToutEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 受信リトライ数の取得
            ///</summary>
            ///<returns>受信リトライ数</returns>
            public static Int16 GetRecvRetry()
            {
                Int16 temp = 0;
                try
                {
                    // 0 both when the library reports 0 and when the call throws.
                    temp = MnmdllApi.GetRecvRetryEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// 受信リトライ数のセット
            ///</summary>
            ///<param name="propVal">受信リトライ数</param>
            public static void SetRecvRetry(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetRecvRetryEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 受信タイムアウト値の取得
            ///</summary>
            ///<returns>受信タイムアウト値</returns>
            public static Int16 GetRecvTout()
            {
                Int16 temp = 0;
                try
                {
                    temp = MnmdllApi.GetRecvToutEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// 受信タイムアウト値のセット
            ///</summary>
            ///<param name="propVal">受信タイムアウト値</param>
            public static void SetRecvTout(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetRecvToutEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// バッファサイズの取得
            ///</summary>
            ///<returns>バッファサイズ</returns>
            public static Int16 GetBlockSize()
            {
                Int16 temp = 0;
                try
                {
                    // The Int16 size is returned as reported.
                    temp = MnmdllApi.GetBlockSizeEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// バッファサイズのセット
            ///</summary>
            ///<param name="propVal">バッファサイズ</param>
            public static void SetBlockSize(Int16 propVal)
            {
                try
                {
                    // No range check: zero or negative sizes reach the library unchanged.
                    MnmdllApi.SetBlockSizeEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 送信データ格納用バッファポインタの取得
            ///</summary>
            ///<returns>送信データ格納用バッファポインタ</returns>
            public static char[] GetDrecvSData()
            {
                // 10001 chars, the same size as the byte buffers in GetDrecvSDataB and the Div
                // readers.
                Char[] temp = new char[10001];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        // Decoding stops at the first zero byte, so data with an embedded zero is
                        // cut short there; GetDrecvSDataB reads raw bytes instead.
                        sbyte* sPropVal = MnmdllApi.GetDrecvSDataEx();
                        // Decodes the ANSI bytes up to the NUL code. It ignores GetDrecvSDatalen.
                        new string(sPropVal).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// 送信データ格納用バッファポインタの設定
            ///</summary>
            ///<param name="propVal">送信データ格納用バッファポインタ</param>
            public static void SetDrecvSData(string propVal)
            {
                try
                {
                    // propVal goes as an ANSI string; the length has its own setter,
                    // SetDrecvSDatalen.
                    MnmdllApi.SetDrecvSDataEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 送信データ格納用バッファポインタの取得
            ///</summary>
            ///<returns>送信データ格納用バッファポインタ</returns>
            public static byte[] GetDrecvSDataB()
            {
                // 10001 bytes, all zero until they are copied into.
                byte[] temp = new byte[10001];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        // Raw pointer to the library's data.
                        byte* sPropVal = MnmdllApi.GetDrecvSDataBEx();
                        // Copies exactly 10001 bytes from the pointer, whatever GetDrecvSDatalen
                        // reports, including any zero bytes.
                        for (int i = 0; i < 10001; i++)
                        {
                            // The post-increment reads the current byte, then moves the pointer to
                            // the next one.
                            temp[i] = *sPropVal++;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// 送信データ長の取得
            ///</summary>
            ///<returns>送信データ長</returns>
            public static Int16 GetDrecvSDatalen()
            {
                Int16 temp = 0;
                try
                {
                    // Int16, so a length above 32767 cannot be represented.
                    temp = MnmdllApi.GetDrecvSDatalenEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// 送信データ長のセット
            ///</summary>
            ///<param name="propVal">送信データ長</param>
            public static void SetDrecvSDatalen(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetDrecvSDatalenEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 通信用パラメータ文字列の取得
            ///</summary>
            ///<returns>送信通信用パラメータ文字列</returns>
            public static char[] GetDrecvCparam()
            {
                // 26 chars, MnmDef.MNMCPARAMSIZE; longer text yields an all-zero array through the
                // dropped CopyTo exception.
                Char[] temp = new char[MnmDef.MNMCPARAMSIZE];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        sbyte* sPropVal = MnmdllApi.GetDrecvCparamEx();

                        // Decodes the ANSI bytes up to the NUL code.
                        new string(sPropVal).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// 通信用パラメータ文字列のセット
            ///</summary>
            ///<param name="propVal">通信用パラメータ</param>
            public static void SetDrecvCparam(string propVal)
            {
                try
                {
                    MnmdllApi.SetDrecvCparamEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 通信用パラメータ文字列長の取得
            ///</summary>
            ///<returns>送信通信用パラメータ文字列長</returns>
            public static Int16 GetDrecvCparamlen()
            {
                Int16 temp = 0;
                try
                {
                    // An Int16 length returned as reported.
                    temp = MnmdllApi.GetDrecvCparamlenEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// 通信用パラメータ文字列長のセット
            ///</summary>
            ///<param name="propVal">送信データ長</param>
            public static void SetDrecvCparamlen(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetDrecvCparamlenEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// EOT送信条件の取得
            ///</summary>
            ///<returns>EOT送信条件 [0]：(nCodeの最終バイトが制御コードのEOT3の時)、[1]：常時)</returns>
            public static Int16 GetDrecvEot()
            {
                Int16 temp = 0;
                try
                {
                    // Returned as reported; the documented values are 0 and 1.
                    temp = MnmdllApi.GetDrecvEotEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// EOT送信条件のセット
            ///</summary>
            ///<param name="propVal">EOT送信条件</param>
            public static void SetDrecvEot(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetDrecvEotEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTのreturnコードの取得
            ///</summary>
            ///<returns>HTのreturnコード</returns>
            public static Int16 GetHmlReturnCode()
            {
                Int16 temp = 0;
                try
                {
                    // Int16, like the hml_* codes in MnmDef.
                    temp = MnmdllApi.GetHmlReturnCodeEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// HTのreturnコードのセット
            ///</summary>
            ///<param name="propVal">HTのreturnコード</param>
            public static void SetHmlReturnCode(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetHmlReturnCodeEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTのエラーコードの取得
            ///</summary>
            ///<returns>HTのエラーコード</returns>
            public static Int16 GetHmlErrorCode()
            {
                Int16 temp = 0;
                try
                {
                    // Returned as the library reports it; 0 also results from an exception.
                    temp = MnmdllApi.GetHmlErrorCodeEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// HTのエラーコードのセット
            ///</summary>
            ///<param name="propVal">HTのエラーコード</param>
            public static void SetHmlErrorCode(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetHmlErrorCodeEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// HTの状態の取得
            ///</summary>
            ///<returns>HTの状態</returns>
            public static Int16 GetHmlStatus()
            {
                Int16 temp = 0;
                try
                {
                    // Int16 status value, 0 after an exception.
                    temp = MnmdllApi.GetHmlStatusEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// HTの状態のセット
            ///</summary>
            ///<param name="propVal">HTの状態</param>
            public static void SetHmlStatus(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetHmlStatusEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// PCへの送信が有効かどうかの取得　
            ///</summary>
            ///<returns>PCへの送信が有効か0：無効、1：有効</returns>
            public static Int16 GetHmlSendTo()
            {
                Int16 temp = 0;
                try
                {
                    // 0 both when the library reports 0 and when the call throws.
                    temp = MnmdllApi.GetHmlSendToEx();
                }
                catch (Exception)
                {
                }
                return temp;
            }

            ///<summary>
            /// PCへの送信が有効かどうかのセット　
            ///</summary>
            ///<param name="propVal">PCへの送信が有効か0：無効</param>
            public static void SetHmlSendTo(Int16 propVal)
            {
                try
                {
                    MnmdllApi.SetHmlSendToEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 中間ファイル名の取得
            ///</summary>
            ///<returns>中間ファイル名</returns>
            public static char[] GetHmlTempPath()
            {
                // 257 chars; a longer path gives an all-zero array.
                Char[] temp = new char[257];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        sbyte* sPropVal = MnmdllApi.GetHmlTempPathEx();
                        // Decodes the ANSI bytes up to the NUL code.
                        new string(sPropVal).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// 中間ファイル名のセット
            ///</summary>
            ///<param name="propVal">中間ファイル名</param>
            public static void SetHmlTempPath(string propVal)
            {
                try
                {
                    MnmdllApi.SetHmlTempPathEx(propVal);
                }
                catch (Exception)
                {
                }
            }

            //ハンディーに時計情報を貯める※VB非対応
            ///<summary>
            /// ハンディーに時計情報を貯める
            ///</summary>
            ///<param name="bSet">マスタ処理モード[0]：IDの取得、[1]：IDの設定</param>
            ///<returns>処理終了コード TRUE：成功、FALSE：失敗</returns>
            public static bool GetCMPTime(Int16 bSet)
            {
                bool bRet = false;
                try
                {
                    // bSet is passed straight through, and the result is false on any exception.
                    bRet = MnmdllApi.GetCMPTimeEx(bSet);
                }
                catch (Exception)
                {
                }
                return bRet;
            }

            ///<summary>
            /// エラー情報の取得
            ///</summary>
            ///<param name="ErrorCode">MNM_ERRCODE構造体</param>
            public static void GetMNMLastError(MNM_ERRCODE ErrorCode)
            {
                // 69 bytes for the 68 that are decoded. A null ErrorCode throws before the try,
                // and because exceptions inside it are dropped, that is the only failure that
                // reaches the caller.
                byte[] errorinfo = new byte[ErrorCode.length + 1];                                    //エラーﾊﾞｲﾄ配列

                try
                {
                    // The parameter is declared [In, Out], so whatever the library writes is in
                    // errorinfo afterwards.
                    MnmdllApi.GetMNMLastErrorEx(errorinfo);
                    // 300 ms pause before decoding, as in Api.FLKReadErrorStatus.
                    System.Threading.Thread.Sleep(0x12C);

                    // ErrorCode is a class, so the caller's object receives FuncName and
                    // LastError.
                    MnminCall.ByteBufToMNM_ERRCODE(errorinfo, ref ErrorCode);

                }
                catch (Exception)
                {
                }
            }

            ///<summary>
            /// 送信データ格納用バッファポインタより、指定されたデータ長分のデータを読み取る
            ///</summary>
            ///<param name="SizeToRead">読み取るバッファサイズ</param>
            ///<param name="SizeRead">読み取った ﾊﾞｯﾌｧｻｲｽﾞ</param>
            ///<returns>送信データ格納用バッファポインタ</returns>
            public static char[] GetDrecvSDataDiv(Int16 SizeToRead, ref Int16 SizeRead)
            {
                // 10001 chars for at most SizeRead decoded characters.
                Char[] temp = new char[10001];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        // SizeRead is passed by reference and set by the native side to the
                        // number of ANSI bytes read, which are decoded.
                        sbyte* sPropVal = MnmdllApi.GetDrecvSDataDivEx(SizeToRead, ref SizeRead);
                        // Decodes exactly SizeRead bytes, even past zero bytes. A negative
                        // SizeRead makes the string constructor throw, and the array comes back
                        // all zero; with a multibyte code page the char count can be smaller than
                        // SizeRead.
                        new string(sPropVal, 0, SizeRead).ToCharArray().CopyTo(temp, 0);
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }

            ///<summary>
            /// 送信データ格納用バッファポインタより、指定されたデータ長分のデータを読み取る
            ///</summary>
            ///<param name="SizeToRead">読み取るバッファサイズ</param>
            ///<param name="SizeRead">読み取った ﾊﾞｯﾌｧｻｲｽﾞ</param>
            ///<returns>送信データ格納用バッファポインタ</returns>
            public static byte[] GetDrecvSDataBDiv(Int16 SizeToRead, ref Int16 SizeRead)
            {
                // 10001 bytes; the bytes past SizeRead stay zero.
                byte[] temp = new byte[10001];
                temp.Initialize();
                unsafe
                {
                    try
                    {
                        // SizeRead is updated by the native call, and that many bytes are copied.
                        byte* sPropVal = MnmdllApi.GetDrecvSDataBDivEx(SizeToRead, ref SizeRead);
                        // A SizeRead of 0 or less copies nothing. Above 10001, the write at index
                        // 10001 throws, the exception is dropped, and the first 10001 bytes are
                        // returned.
                        for (int i = 0; i < SizeRead; i++)
                        {
                            temp[i] = *sPropVal++;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return temp;
            }
            #endregion
        }


        /// <summary>
        /// Private decoder for MNM_ERRCODE, used only by MnmApi.GetMNMLastError.
        /// </summary>
        private class MnminCall
        {
            //エラー情報構造体のエラーバイト配列
            public static void ByteBufToMNM_ERRCODE(byte[] ByteBuf,
                                                    ref MNM_ERRCODE ErrorCode)
            {
                // Layout: 32 two-byte FuncName units at 0–63, then LastError at 64–67.
                int jcount = 0, nCode = 0;
                int iTmp;

                //関数名
                for (int i = 0; i < 32; i++)
                {
                    nCode = ByteBuf[jcount++];
                    iTmp = ByteBuf[jcount++];
                    iTmp <<= 8;
                    iTmp &= 0xff00;
                    nCode |= iTmp;
                    // Low byte then high byte, so the bytes 0x4F 0x00 give 'O'. A zero pair gives
                    // '\0', but the loop still fills all 32 entries.
                    ErrorCode.FuncName[i] = (Char)nCode;
                }

                //戻り値
                ErrorCode.LastError = BitConverter.ToInt32(ByteBuf, jcount);
                // jcount ends at 68, matching MNM_ERRCODE.length.
                jcount += 4;
            }
        }


        /// <summary>
        /// Private imports for the Mnm functions from FlinkLib.dll. Windows does not distinguish
        /// case in file names, so this names the same file as dllApi's flinklib.dll. Functions
        /// returning bool are marshaled as a four-byte Win32 BOOL; functions returning sbyte* or
        /// byte* hand back raw pointers that the MnmApi wrappers read in unsafe blocks.
        /// </summary>
        private class MnmdllApi
        {
            /// <summary>
            /// 電源スイッチのON/OFFを制御する
            /// </summary>
            /// <param name="Mode">0：OFF(出力を止める)、1：0.5秒、2：1秒、3：2秒、4：3秒、5：4秒、6：5秒</param>
            /// <returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool PowerOnOffEx(Int16 Mode);

            ///<summary>
            /// HTへの接続処理を行う 
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool ConnectEx();

            ///<summary>
            /// HTとの接続回線の切断処理を行う
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool CloseEx();

            ///<summary>
            /// HTからデータを受け取る
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool DrecvEx();

            ///<summary>
            /// HTへデータを送信する
            ///</summary>
            ///<param name="CParam">0x00.通信用パラメータ文字列</param>
            ///<param name="SData">送信データ格納用バッファポインタ</param>
            ///<param name="SDatalen">送信データ長</param>
            ///<param name="Eot">EOT送信条件[0]：(nCodeの最終バイトが制御コードのEOT3の時)、[1]：常時)</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool DsendEx(string CParam, string SData, Int16 SDatalen, Int16 Eot);

            ///<summary>
            /// HTへデータを送信する
            ///</summary>
            ///<param name="CParam">0x00.通信用パラメータ文字列</param>
            ///<param name="SData">送信データ格納用バッファポインタ</param>
            ///<param name="SDatalen">送信データ長</param>
            ///<param name="Eot">EOT送信条件[0]：(nCodeの最終バイトが制御コードのEOT3の時)、[1]：常時)</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool DsendBEx(string CParam, byte[] SData, Int16 SDatalen, Int16 Eot);

            ///<summary>
            /// ファイルを受信する
            ///</summary>
            ///<param name="DstPath">本体側パス</param>
            ///<param name="SrcPath">PC側パス</param>
            ///<param name="RecvMode">受信動作モード[0]：(移動モード)、[1]：追加モード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool FrecvEx(string DstPath, string SrcPath, Int16 RecvMode);

            ///<summary>
            /// ファイルを送信する　　　　 
            ///</summary>
            ///<param name="Path">本体側パス</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool FsendEx(string Path);

            ///<summary>
            /// ファイルを受信(抜き取り)する
            ///</summary>
            ///<param name="DstPath">本体側パス</param>
            ///<param name="SrcPath">PC側パス</param>
            ///<param name="RecvMode">受信動作モード[0]：(移動モード)、[1]：追加モード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool Frecv2Ex(string DstPath, string SrcPath, Int16 RecvMode);

            ///<summary>
            /// IdleFsend2Exでセットした情報でファイルを送信する　　　　 
            ///</summary> 
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool IdleFsend2Ex();

            ///<summary>
            /// ファイルを送信(追加送信)を行う
            ///</summary>
            ///<param name="Path">本体側パス</param>
            ///<param name="PCPath">PC側パス</param>
            ///<param name="SendMode">送信動作モード：0(移動モード)、1：追加モード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool Fsend2Ex(string Path, string PCPath, Int16 SendMode);

            ///<summary>
            /// IdleFsend2Exでセットした情報でファイルを受信(抜き取り)する　　　　 
            ///</summary>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool IdleFrecv2Ex();

            ///<summary>
            /// 部品データベース検索を行う
            ///</summary>
            ///<param name="SrchNo">ソートNO(0, 1, 2)</param>
            ///<param name="SrchKey">ソートキーワード</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool DBLookUpEx(Int16 SrchNo, string SrchKey);

            ///<summary>
            /// 部品データベースの更新を行う
            ///</summary>
            ///<param name="Fnc">動作コード[0]：変更、[1]：消去</param>
            ///<param name="FncNo">動作속羔Ｎｏ</param>
            ///<param name="KeyStr">データベースキー文字列</param>
            ///<param name="DataSize">ＰＣ側のバッファサイズ</param>
            ///<param name="Data">部品データ文字列(カンマで区切ったリスト)。fncが[1]：消去の時はNULLを指定</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool DBUpdateEx(Int16 Fnc, Int16 FncNo, string KeyStr, Int16 DataSize, string Data);
            ///<summary>
            /// バージョンチェック
            ///</summary>
            ///<param name="VerFile">バージョン確認に使用ファイル名</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool VMPEx(string VerFile);

            ///<summary>
            /// ファイル送受信動作の状態確認を行う
            ///</summary>
            ///<param name="Status">ファイル送受信動作進行状態[0]：(送受信動作進行中)、[1]：正常終了状態、[2]：エラー終了状態</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool FStatusEx(ref Int16 Status);

            ///<summary>
            /// 出力を選択する
            ///</summary>
            ///<param name="device">ブートにて使用したデバイス情報</param>
            ///<param name="speed">通信速度指定パラメータ</param>
            ///<param name="parity">パリティ指定パラメータ</param>
            ///<param name="stop_bit">ストップビットの指定パラメータ</param>
            ///<returns>TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool SelectDeviceEx(string device, Int16 speed, Int16 parity, Int16 stop_bit);

            ///<summary>
            /// プロセスコード(文字数)の取得
            ///</summary>
            ///<returns>プロセスコード</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetProcessCodeEx();

            ///<summary>
            /// プロセスコード(文字数)のセット
            ///</summary>
            ///<param name="nNewValue">プロセスコード</param>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetProcessCodeEx(Int16 nNewValue);

            ///<summary>
            /// プロセスコード文字列の取得
            ///</summary>
            ///<returns>プロセスコード</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe sbyte* GetProcessCodeStrEx();

            /// <summary>
            /// Setter counterpart of GetProcessCodeStrEx; the string is passed as ANSI.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetProcessCodeStrEx(string lpszNewValue);

			/// <summary>
			/// Returns a pointer to a NUL-terminated string, read by MnmApi.GetLocalIP.
			/// </summary>
			[DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
			public static extern unsafe sbyte* GetLocalIPEx();

            /// <summary>
            /// The UInt16 return covers ports 0–65535.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern UInt16 GetLocalPortEx();
         
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetLocalIPEx(string lpszNewValue);

            /// <summary>
            /// Takes the port as UInt16, matching GetLocalPortEx.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetLocalPortEx(UInt16 nNewValue);

			/// <summary>
			/// Pointer result read by MnmApi.GetLocalName into 32 chars.
			/// </summary>
			[DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
			public static extern unsafe sbyte* GetLocalNameEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetLocalNameEx(string lpszNewValue);

            /// <summary>
            /// Pointer result read by MnmApi.GetRemoteIP into 32 chars.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe sbyte* GetRemoteIPEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetRemoteIPEx(string lpszNewValue);

            /// <summary>
            /// The remote port getter and setter use UInt16, like the local pair.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern UInt16 GetRemotePortEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetRemotePortEx(UInt16 nNewValue);

            /// <summary>
            /// The retry counts, timeouts and block size that follow all use Int16 in both
            /// directions.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetConnectRetryEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetConnectRetryEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetConnectToutEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetConnectToutEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetSendRetryEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetSendRetryEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetSendToutEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetSendToutEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetRecvRetryEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetRecvRetryEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetRecvToutEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetRecvToutEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetBlockSizeEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetBlockSizeEx(Int16 nNewValue);

            /// <summary>
            /// Pointer to text data; MnmApi.GetDrecvSData decodes it up to the first zero byte.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe sbyte* GetDrecvSDataEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetDrecvSDataEx(string lpszNewValue);

            /// <summary>
            /// Raw byte pointer; MnmApi.GetDrecvSDataB copies 10001 bytes from it.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe byte* GetDrecvSDataBEx();

            /// <summary>
            /// Int16 length value.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetDrecvSDatalenEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetDrecvSDatalenEx(Int16 nNewValue);

            /// <summary>
            /// Pointer read by MnmApi.GetDrecvCparam into 26 chars.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe sbyte* GetDrecvCparamEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetDrecvCparamEx(string lpszNewName);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetDrecvCparamlenEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetDrecvCparamlenEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetDrecvEotEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetDrecvEotEx(Int16 nNewValue);

            /// <summary>
            /// The hml getters and setters that follow each carry a single Int16 in one direction.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetHmlReturnCodeEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetHmlReturnCodeEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetHmlErrorCodeEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetHmlErrorCodeEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetHmlStatusEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetHmlStatusEx(Int16 nNewValue);

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern Int16 GetHmlSendToEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetHmlSendToEx(Int16 nNewValue);

            /// <summary>
            /// Pointer read by MnmApi.GetHmlTempPath into 257 chars.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe sbyte* GetHmlTempPathEx();

            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void SetHmlTempPathEx(string lpszNewValue);

            //ハンディーに時計情報を貯める※VB非対応
            ///<summary>
            /// ハンディーに時計情報を貯める
            ///</summary>
            ///<param name="bSet">マスタ処理モード[0]：IDの取得、[1]：IDの設定</param>
            ///<returns>処理終了コード TRUE：成功、FALSE：失敗</returns>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern bool GetCMPTimeEx(Int16 bSet);


            /// <summary>
            /// [In, Out] on the array makes the marshaler copy the library's writes back;
            /// MnmApi.GetMNMLastError passes a 69-byte buffer.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern void GetMNMLastErrorEx([In, Out] byte[] ErrorCode);


            /// <summary>
            /// SizeRead is ref, so the library sets it, and the wrapper decodes exactly that many
            /// bytes from the returned pointer.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe sbyte* GetDrecvSDataDivEx(Int16 SizeToRead, ref Int16 SizeRead);

            /// <summary>
            /// Byte version of the call above; the wrapper copies SizeRead bytes into a 10001-byte
            /// array.
            /// </summary>
            [DllImport("FlinkLib.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Winapi)]
            public static extern unsafe byte* GetDrecvSDataBDivEx(Int16 SizeToRead, ref Int16 SizeRead);
        }
    }
}
