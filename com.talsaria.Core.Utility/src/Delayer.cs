/*
 * Runs CallBack with Argument on a thread-pool thread once requested delays have settled. Each
 * Delay call queues a work item that raises a shared pending count, sleeps, then lowers it, and
 * only the item whose decrement reaches zero calls back. The count and IsCallingBack change only
 * under suspendLock. AllowDuplicateCallBack decides whether a callback may start while another is
 * still running.
 */
namespace com.talsaria.Core.Utility
{
    using System.Threading;

    public class Delayer
    {
        private int iSuspend;
        private object suspendLock = new object();

        public Delayer()
        {
        }

        public Delayer(WaitCallback callBack, object argument)
        {
            this.CallBack = callBack;
            this.Argument = argument;
        }

        public void Delay(int milliseconds, WaitCallback callBack, object argument)
        {
            // CallBack and Argument are replaced at once, so a delay that is already sleeping
            // fires with these newer values.
            this.CallBack = callBack;
            this.Argument = argument;
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.Delay), milliseconds);
        }

        public void Delay(int milliseconds)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(this.Delay), milliseconds);
        }

        private void Delay(object param)
        {
            lock (this.suspendLock)
            {
                this.iSuspend++;
            }
            Thread.Sleep((int)param);
            lock (this.suspendLock)
            {
                // Delay(100) at 0 ms and again at 50 ms raise the count to 2. The first wakes at
                // 100 ms and leaves 1; the second wakes at 150 ms, reaches 0 and calls back once.
                if (--this.iSuspend != 0)
                {
                    return;
                }
                // When a callback is still running and duplicates are not allowed, this firing is
                // dropped, not postponed.
                if (!this.AllowDuplicateCallBack && this.IsCallingBack)
                {
                    return;
                }
                this.IsCallingBack = true;
            }
            try
            {
                this.CallBack(this.Argument);
            }
            catch
            {
                throw;
            }
            finally
            {
                lock (this.suspendLock)
                {
                    this.IsCallingBack = false;
                }
            }
        }

        public WaitCallback CallBack { get; set; }

        public object Argument { get; set; }

        public bool IsCallingBack { get; private set; }

        public bool AllowDuplicateCallBack { get; set; }
    }
}
