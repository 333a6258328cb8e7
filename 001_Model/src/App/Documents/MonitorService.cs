using System;
using System.Threading;

namespace App.Documents
{
    /// <summary>
    /// Takes requests from the main thread, queues them and hands them to the worker thread;
    /// stopEvent wakes both sides when termination is requested.
    /// </summary>
    public class MonitorService : IDisposable
	{
        /// <summary>
        /// Queue for passing requests between the worker thread and the main thread
        /// </summary>
        private RequestQueue requestQueue;
       
        /// <summary>
        /// The worker thread
        /// </summary>
		private Thread workerThread;
       
        private DocumentHost.IndexStore indexStore;
       
        private DocumentHost.ConfigStore configStore;

        /// <summary>
        /// Trigger for worker thread and main thread when control requested (terminate)
        /// </summary>
        private AutoResetEvent stopEvent;

        /// <summary>
        /// Static flag, shared by every instance in the process.
        /// </summary>
        private static bool instanceCreated;

        /// <summary>
        /// Message mutex
        /// </summary>
        private Mutex messageMutex;

        /// <summary>
        /// Was it disposed?
        /// </summary>
        private bool disposed = false;

		/// <summary>
		/// Inherits the non-generic Queue, which is not thread-safe; concurrent producers and
		/// consumers need external locking.
		/// </summary>
		private class RequestQueue : System.Collections.Queue
		{
            /// <summary>
            /// Always reports success and does not add the request.
            /// </summary>
            public bool TryPush(Query request)
            {
                return true;
            }
		}

        #region Public member functions

        /// <summary>
        /// Has no effect.
        /// </summary>
        public void Enqueue(Query request)
        { }

        private void Remove(string name)
        { }

        /// <summary>
        /// Get the worker thread object
        /// </summary>
        /// <returns>Worker thread</returns>
        public Thread GetWorkerThread()
        {
            // Returns null, even after Start.
            return null;
        }

        /// <summary>
        /// Send event message from worker thread to main program
        /// </summary>
        /// <param name="e">The event message</param>
        public void NotifyEvent(MonitorEventArgs e)
        { }

        /// <summary>
        /// Has no effect, so no worker thread exists afterwards.
        /// </summary>
        public void Start()
        { }
        #endregion

        /// <summary>
        /// Always true, even before Start.
        /// </summary>
        public bool IsRunning()
        {
            return true;
        }

        #region Worker thread functions

        /// <summary>
        /// Callback for an asynchronous read; it has no effect.
        /// </summary>
        public void OnReadCompleted(System.IAsyncResult ar)
        { }

        /// <summary>
        /// Callback for an asynchronous write; it has no effect.
        /// </summary>
        public void OnWriteCompleted(System.IAsyncResult ar)
        { }

        /// <summary>
        /// Worker thread function
        /// </summary>
        private void RunWorker()
        { }

        /// <summary>
        /// Cleanup any data in the queue
        /// </summary>
        private void ClearQueue()
        { }
        #endregion
        
        #region IDisposable functions
        
        /// <summary>
        /// Constructor
        /// </summary>
        public MonitorService(DocumentHost.IndexStore indexStore, DocumentHost.ConfigStore configStore)
        {
        }

        /// <summary>
        /// Has no effect and calls neither Dispose(bool) nor GC.SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Actual dispose code
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

        /// <summary>
        /// Has no effect.
        /// </summary>
        public void Flush()
        { }
    }
}
