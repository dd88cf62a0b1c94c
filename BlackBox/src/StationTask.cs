/*
 * StationTask plugs into AsynTask: its constructor picks an action and stores that action's
 * settings, then the base timer calls RecurringTask on a worker thread at each interval. For the
 * Web action that call navigates an embedded WebBrowser to the stored URL; every action returns
 * the shared state array, which the base class hands to RecurringTaskCompleted and the
 * AsynTaskCompleted event. GetRealAppPath resolves the application folder independently of the
 * timer.
 */
using System;
using System.Threading;

using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.IO;

namespace BlackBox
{
	public class StationTask : AsynTask
	{

		// Messageboard.
		public static ManualResetEvent m_EventStop=null;
		public static ManualResetEvent m_EventStopped=null;
		public static ManualResetEvent m_EventStopThread=null;
		public static ManualResetEvent m_EventThreadStopped=null;

		// Embedded WebBrowser control.
		private WebBrowser _wb = null;
     
		// Recurring task variables.
		private string _url = null;
		private object[] _param = null;
		private int _loopsleep = 0;
		private ZAction _action;

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern bool SetKeyboardState(byte[] lpKeyState);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern bool GetKeyboardState(byte[] lpKeyState);


		private enum LEDType
		{
			NUMLOCK = 0x90,//144  numlock键
			SCROLL = 0x91,//145 [Scroll Lock]键位码是145
			CAPSLOCK = 0x14,//20  [Caps Lock]键位码是20
		};

		private const int VK_NUMLOCK = 0x90;//144.
		private const int VK_SCROLL = 0x91;//145.
		private const int VK_CAPITAL = 0x14;//20.
		private const int KEYEVENTF_EXTENDEDKEY = 1;
		private const int KEYEVENTF_KEYUP = 2;

		SqlParameter[] _sqlParameters=new SqlParameter[100];
		object[] state = new object[0];
		string message = string.Empty;
		string _connectionString = string.Empty;
		string _procedureName = string.Empty;

		private static bool bDataReceived = false;
		private static bool bConnected = false;
		private static string g_Data = string.Empty;
		#region "Constructors"
		public StationTask(double interval) : base(interval) 
		{ 
			//Do something driven by the base class initially.
			SetUp();
			
		}

		/// <summary>
		/// The layout of param depends on action: for SQLQuery, param[0] is the connection string,
		/// param[1] the procedure name and param[2] a SqlParameter array. Wrong types throw
		/// InvalidCastException and a shorter array throws IndexOutOfRangeException. The other
		/// actions ignore param.
		/// </summary>
		public StationTask(double interval, int timeout, int loopsleep, ZAction action, object[] param) : base(interval, timeout)
		{
			_loopsleep = loopsleep;
			_action = action;
			_connectionString = string.Empty;
			_procedureName = string.Empty;
			_sqlParameters = new SqlParameter[100];

			switch(_action)
			{
				case ZAction.SQLQuery:
					_connectionString = (string)param[0];
					_procedureName = (string)param[1];
					_sqlParameters = (SqlParameter[])param[2];
					break;
				case ZAction.WebService:
					break;
				case ZAction.Timer:
					break;
				case ZAction.Web:
					// The browser is created here, on the thread that constructs the task, not on
					// the worker thread that later calls Navigate.
					_wb = new WebBrowser();
					break;
				default:
					// An unlisted action leaves the defaults assigned above in place.
					return;
			}

		}
		#endregion

		#region "GetFullAppPath"

		/// <summary>
		/// A base directory of C:\App\ that contains bin\app.ini yields C:\App\bin\. Without that
		/// file, the startup path is returned with exactly one trailing backslash.
		/// </summary>
		public static string GetRealAppPath()
		{
			string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

			string appIniInBin = Path.Combine(baseDirectory, "bin", "app.ini");

			if (File.Exists(appIniInBin))
			{
				return baseDirectory + @"bin\";
			}

			string exePath = Application.StartupPath;
			return exePath.EndsWith(@"\") ? exePath : exePath + @"\";
		}
		#endregion

		#region "Overrides"
		public override object RecurringTask()
		{
			switch(_action)
			{
				case ZAction.SQLQuery:
					break;
				case ZAction.WebService:
					break;
				case ZAction.Timer:
					break;
				case ZAction.Web:
					if(_action == ZAction.Web)
					{
						_wb.Navigate(_url);
					}
					break;
			}
			// The same array instance is returned on every run.
			return state;
		}

		private static DateTime ConvertToEastern(DateTime MessageDate)
		{
			DateTime utcDate = MessageDate.ToUniversalTime();

			// The offset is taken for the current moment, not for MessageDate. At UTC-5, 10:00
			// local becomes 15:00 UTC, then 10:00, then 11:00 after the added hour.
			TimeSpan offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
			TimeSpan addBack = new TimeSpan(0, 1, 0, 0);
	
			return utcDate.Add(offset).Add(addBack);
		}
		public override void RecurringTaskCompleted(object state)
		{ 
		}
		#endregion

		#region "SetUp"
		private void SetUp()
		{
			switch(_action)
			{
				case ZAction.SQLQuery:
					break;
				case ZAction.WebService:
					break;
				case ZAction.Timer:
					break;
				case ZAction.Web:
					break;
			}
		}
		#endregion
	}
}
