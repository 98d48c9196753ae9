// Replacement for the maker's TGMTcs library (not served): runs an action on a control's thread.
using System;
using System.Windows.Forms;

namespace TGMTcs
{
    public static class TGMTthread
    {
        /// <summary>
        /// Queues the action on the control's UI thread, or runs it at once when already there;
        /// does nothing once the control is disposed.
        /// </summary>
        public static void BeginInvokeSafe(Control control, Action action)
        {
            if (control == null || control.IsDisposed)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
