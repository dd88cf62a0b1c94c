using System;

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
}
