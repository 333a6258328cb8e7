/*
 * Abstract root of the serializable value tree. Its hooks do nothing or return the same instance,
 * and container types override them to recurse into their children.
 */
using System.Runtime.Serialization;

namespace Model.Serialization {
	[System.Serializable]
	abstract class DataValue : ISerializable
	{
		public virtual void Reset() {
		}

		public virtual DataValue ResolveTable(System.Collections.Hashtable table) {
			return this;
		}

		public virtual DataValue ResolveFlag(bool flag) {
			return this;
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
		}
	}
}
