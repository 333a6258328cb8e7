/*
 * COM event sink adapter over ComEventSourceBase. Its virtual OnError and OnMessage handlers are
 * empty hooks for subclasses to override.
 */
using System.Runtime.InteropServices;

namespace ComEventSinks
{
	[ClassInterface(ClassInterfaceType.None)]
	public class ComEventSinkAdapter : ComEvents.ComEventSourceBase
	{
		public ComEventSinkAdapter(ComEventOwner owner)
		{
		}

		public virtual void OnError()
		{
        }
        public virtual void OnMessage()
        {
        }

	}
}
