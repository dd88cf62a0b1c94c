using System;
using System.Threading;
using System.Threading.Tasks;

namespace BlackBox
{
	public static class StationThreadSync
	{
		/// <summary>
		/// Method lets caller safely invoke a delegate method on UI thread
		/// </summary>
		/// <param name="del">Any delegate: Func&lt;>, Action&lt;>, Delegate, etc.</param>
		/// <param name="args">Method parameters required</param>
		public static void InvokeDelegate(Delegate del, params object[] args)
		{
			// A null delegate is silently ignored.
			if (del != null)
			{
				// possibly call Invoke on UI thread
				System.ComponentModel.ISynchronizeInvoke invokeTarget = del.Target as System.ComponentModel.ISynchronizeInvoke;

				// check if we need to sync control UI thread
				if (invokeTarget != null && invokeTarget.InvokeRequired)
				{
					// Blocks until the UI thread has run the delegate.
					invokeTarget.Invoke(del, args);    // yep, do it on Control UI thread
				}
				else
				{
					del.DynamicInvoke(args);
				}
			}
		}

	}

	public class AsynTaskCompletedEventArgs : EventArgs
	{
		readonly object _result;
		readonly DateTime _lastUpdated;

		AsynTaskCompletedEventArgs()
		{
		}

		public AsynTaskCompletedEventArgs(object result,DateTime lastUpdated) : this()
		{
			_result = result;
			_lastUpdated = lastUpdated;
		}

		public object Result
		{
			get { return _result; }
		}

		public DateTime LastUpdated
		{
			get { return _lastUpdated; }
		}
	}

	/// <summary>
	/// Runs RecurringTask off the UI thread every interval (milliseconds) between Start and Stop.
	/// A run that ends within the timeout (milliseconds) is handed to RecurringTaskCompleted and
	/// reported through AsynTaskCompleted on the subscriber's UI thread.
	/// </summary>
	public abstract class AsynTask
	{
		private readonly double _interval;
		private readonly int _timeout;
		private readonly object _lock = new object();
		private Timer _timer;

		public event EventHandler<AsynTaskCompletedEventArgs> AsynTaskCompleted;

		protected AsynTask(double interval) : this(interval, Timeout.Infinite)
		{
		}

		protected AsynTask(double interval, int timeout)
		{
			_interval = interval;
			_timeout = timeout;
		}

		public abstract object RecurringTask();

		public abstract void RecurringTaskCompleted(object state);

		public void Start()
		{
			Stop();
			lock (_lock)
			{
				_timer = new Timer(Run, null, (long)_interval, Timeout.Infinite);
			}
		}

		public void Stop()
		{
			lock (_lock)
			{
				_timer?.Dispose();
				_timer = null;
			}
		}

		private void Run(object timerState)
		{
			Task<object> run = Task.Run(() => RecurringTask());
			// A run that faults or outlasts the timeout is not reported.
			if (Task.WaitAny(new Task[] { run }, _timeout) == 0 && run.Status == TaskStatus.RanToCompletion && _timer != null)
			{
				RecurringTaskCompleted(run.Result);
				StationThreadSync.InvokeDelegate(AsynTaskCompleted, this, new AsynTaskCompletedEventArgs(run.Result, DateTime.Now));
			}
			lock (_lock)
			{
				_timer?.Change((long)_interval, Timeout.Infinite);
			}
		}
	}
}
