/*
 * Calls an event delegate on its target's thread. A null delegate means no subscribers, so nothing
 * runs. If the target needs marshaling, the call goes through Invoke, which blocks until it
 * finishes. Otherwise it runs at once.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace DomainGenie.WinGui.Controls
{
    public static class ThreadSync
    {
        public static void InvokeDelegate(Delegate del, params object[] args)
        {
            if (del != null)
            {
                // For a multicast delegate, Target is the target of the last handler added, so
                // only that handler decides whether the whole list is marshaled.
                ISynchronizeInvoke synchronizer = del.Target as ISynchronizeInvoke;

                if ((synchronizer != null) && (synchronizer.InvokeRequired))
                {
                    synchronizer.Invoke(del, args);
                    return;
                }
                
                del.DynamicInvoke(args);
            }
        }
    }
}
