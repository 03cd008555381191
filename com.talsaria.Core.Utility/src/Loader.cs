using System;
using System.Threading;

namespace com.talsaria.Core.Utility
{
    /// <summary>
    /// Runs a load by raising InitializingLoader, Loading and Loaded in that order. Only one load
    /// runs per instance at a time, and later callers wait for it to finish.
    /// </summary>
    public class Loader
    {
        private object LoadParam;
        private event EventHandler<LoaderEventArgs> initializingLoader;
        private event EventHandler<LoaderEventArgs> loading;
        private event EventHandler<LoaderEventArgs> loaded;

        private object LoadingLock= new object();

        public Loader()
        {
            IsLoading = false;
        }

        /// <summary>
        /// When asynchronous is true, the work goes to the thread pool and this returns at once.
        /// Otherwise the handlers run on the calling thread, which may first wait for a running
        /// load to finish, and an exception from a handler reaches the caller.
        /// </summary>
        public void Load(object param, bool asynchronous)
        {
            if (asynchronous)
            {
                // This picks the private Load(object) overload because it matches WaitCallback.
                // Handlers then run on a pool thread, not on the caller's thread.
                ThreadPool.QueueUserWorkItem(Load, param);
            }
            else
            {
                this.Load(param);
            }
        }

        private void Load(object param)
        {
            // Polls every 100 ms until no load is running, so loads are serialized rather than
            // queued in order.
            while(true)
            {
                lock (LoadingLock)
                {
                    // Uses reference equality on object. Two equal boxed values or strings that
                    // are separate instances do not count as duplicates, so they wait and run
                    // again.
                    if (IsLoading && IgnoreDuplicateLoad && param == LoadParam)
                    {
                        return;
                    }
                    else if (!IsLoading)
                    {
                        // The flag and the parameter are set inside the same lock, so the
                        // duplicate check always sees a matching pair.
                        IsLoading = true;
                        LoadParam = param;
                        break;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }

            // Every handler shares the same event args, so a Tag changed by an earlier handler is
            // seen by later ones.
            try
            {
                LoaderEventArgs e = new LoaderEventArgs(param);
                if (initializingLoader != null)
                {
                    initializingLoader(this, e);
                }

                if (loading != null)
                {
                    loading(this, e);
                }

                if (loaded != null)
                {
                    loaded(this, e);
                }
            }
            finally
            {
                // A handler's exception goes on to the caller once the load is marked finished.
                lock (LoadingLock)
                {
                    IsLoading= false;
                }
            }

        }

        public bool IsLoading
        {
            get;
            private set;
        }

        public bool IgnoreDuplicateLoad
        {
            get;
            set;
        }

        public event EventHandler<LoaderEventArgs> InitializingLoader
        {
            add { initializingLoader += value; }
            remove { initializingLoader -= value; }
        }
        public event EventHandler<LoaderEventArgs> Loading
        {
            add { loading += value; }
            remove { loading -= value; }
        }
        public event EventHandler<LoaderEventArgs> Loaded
        {
            add { loaded += value; }
            remove { loaded-= value; }
        }
    }
    public class LoaderEventArgs:EventArgs
    {
        public LoaderEventArgs(object tag)
        {
            this.Tag= tag;
        }
        public virtual object Tag { get; set; }
    }
}
