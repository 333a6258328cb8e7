using System;
using System.Threading;

namespace App.Documents
{
    /// <summary>
    /// Worker for one printer's pipe handle, with running and aborted flags and an event used to
    /// stop it.
    /// </summary>
    internal class PipeWorker : IDisposable
    {
        #region Const member variables

        /// <summary>
        /// Equals 0x0FFFFFFF.
        /// </summary>
        private const int MaxTimeout = 268435455;

        /// <summary>
        /// One millisecond between polls.
        /// </summary>
        private const int PollInterval = 1;
        #endregion

        #region Internal member variables
        /// <summary>
        /// Worker thread
        /// </summary>
        private Thread workerThread;

        /// <summary>
        /// Raw handle passed in by the caller; nothing here closes it.
        /// </summary>
        private IntPtr pipeHandle;

        /// <summary>
        /// For timeout purposes only
        /// </summary>
        private int timeoutCounter;

        /// <summary>
        /// Are we disabled/aborted?
        /// </summary>
        private bool aborted;

        /// <summary>
        /// For stop manager
        /// </summary>
        private AutoResetEvent stopEvent;

        /// <summary>
        /// Printer number
        /// </summary>
        private int printerNumber;

        /// <summary>
        /// Synchronization object
        /// </summary>
        private static object syncRoot = new object();

        /// <summary>
        /// Spooler state kept per worker.
        /// </summary>
        private SpoolerState spoolerState;

        #endregion

        /// <summary>
        /// Readonly document, meant to be assigned only in the constructor.
        /// </summary>
        private readonly Document document;

        /// <summary>
        /// Should we still work?
        /// </summary>
        private bool running;

        #region Public member functions

        /// <summary>
        /// Has no effect, so no thread starts.
        /// </summary>
        public void Start()
        { }

        /// <summary>
        /// Has no effect, so the running and aborted flags stay as they are.
        /// </summary>
        public void Stop()
        { }
        
        /// <summary>
        /// Has no effect.
        /// </summary>
        public void Pause()
        { }
        #endregion

        #region Thread workhorse function

        /// <summary>
        /// Worker thread functionality
        /// </summary>
        private void Run()
        { }
        #endregion

        #region IDisposable member functions

        /// <summary>
        /// Initialize the object.
        /// </summary>
        public PipeWorker(IntPtr pipeHandle, int timeout, int printerNumber, Document document)
        {
        }

        /// <summary>
        /// Has no effect on the pipe handle or the thread.
        /// </summary>
        private void Close()
        { }

        /// <summary>
        /// Releases handles for the object
        /// </summary>
        public void Dispose()
        { }

        /// <summary>
        /// Releases resources used by the object.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        { }

        #endregion
    }
}
