using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComEvents {
	/// <summary>
	/// Hidden from type-library browsers; with no class interface, COM sees only the event
	/// interfaces it implements.
	/// </summary>
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ComEventSink : ComEventSourceBase
	{
		#region Events.

		/// <summary>
		/// Event raised on error from this object.
		/// </summary>
		public ErrorEventHandler ErrorHandler;

		/// <summary>
		/// Event raised on message processing from this object.
		/// </summary>
		public MessageEventHandler MessageHandler;

        /// <summary>
        /// Public field with no locking, so increments from several threads can be lost.
        /// </summary>
        public int ErrorCount;

		#endregion

		#region Constructors. and destructors

		/// <summary>
		/// Internal constructor: only code in this assembly can create a sink.
		/// </summary>
		internal ComEventSink()
		{
		}

		#endregion

		#region Interface event handlers.

		/// <summary>
		/// Handler for 'on error' event.
		/// </summary>
		public void OnError()
		{
		}

		/// <summary>
		/// Handler for 'on message' event.
		/// </summary>
		public void OnMessage()
		{
		}

		#endregion
	}
	
	/// <summary>
	/// Holds a connection-point container, its connection point and the list of live connections,
	/// and implements IDisposable so they can be released.
	/// </summary>
	internal sealed class ConnectionPointSink : ComConnectionBase, IDisposable
	{
		#region Internal member variables.

		/// <summary>
		/// Connection point container
		/// </summary>
		private IConnectionPointContainer connectionPointContainer;

		/// <summary>
		/// List of connections to the connection point
		/// </summary>
		private ArrayList connections;

		/// <summary>
		/// Connection point
		/// </summary>
		private IConnectionPoint connectionPoint;

		#endregion

		#region Private member functions.

		/// <summary>
		/// Must run before any add_ or remove_ call can advise or unadvise the connection point.
		/// </summary>
		private void InitializeConnectionPoint()
		{
		}

		#endregion

		#region Public member functions.

		#region Event add and remove functions.

		/// <summary>
		/// Adds a delegate to the 'on error' event.
		/// </summary>
		public void add_OnError(ErrorEventHandler handler)
		{
		}
	
		/// <summary>
		/// Removes a delegate from the 'on error' event.
		/// </summary>
		public void remove_OnError(ErrorEventHandler handler)
		{
		}

		/// <summary>
		/// Adds a delegate to the 'on message' event.
		/// </summary>
		public void add_OnMessage(MessageEventHandler handler)
		{
		}
	
		/// <summary>
		/// Removes a delegate from the 'on message' event.
		/// </summary>
		public void remove_OnMessage(MessageEventHandler handler)
		{

		}

		#endregion

		/// <summary>
		/// The source object is meant to be the COM object exposing the connection-point container.
		/// </summary>
		public ConnectionPointSink(object source)
		{
		}

		/// <summary>
		/// Should be called so that advised connections are released; the COM source otherwise
		/// keeps references to the sinks.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
	}
}
