/*
 * CompareBytes returns zero for any two arrays without reading them.
 */
namespace Layers {
	class ByteOps {
		public static int CompareBytes(byte[] first, byte[] second) {
			return 0;
		}
	}
}
