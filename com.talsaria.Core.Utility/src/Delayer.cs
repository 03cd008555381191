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
            object obj2;
            Monitor.Enter(obj2 = this.suspendLock);
            try
            {
                this.iSuspend++;
            }
            finally
            {
                Monitor.Exit(obj2);
            }
            Thread.Sleep((int)param);
            object obj3;
            Monitor.Enter(obj3 = this.suspendLock);
            try
            {
                if (--this.iSuspend != 0)
                {
                    return;
                }
                if (!this.AllowDuplicateCallBack && this.IsCallingBack)
                {
                    return;
                }
                this.IsCallingBack = true;
            }
            finally
            {
                Monitor.Exit(obj3);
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
                object obj4;
                Monitor.Enter(obj4 = this.suspendLock);
                try
                {
                    this.IsCallingBack = false;
                }
                finally
                {
                    Monitor.Exit(obj4);
                }
            }
        }

        public WaitCallback CallBack { get; set; }

        public object Argument { get; set; }

        public bool IsCallingBack { get; private set; }

        public bool AllowDuplicateCallBack { get; set; }
    }
}
