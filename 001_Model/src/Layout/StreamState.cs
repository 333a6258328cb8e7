/*
 * Holds a byte buffer and a name, and maps buffer bytes onto a fixed symbol table. The buffer,
 * position and length are write-only, and only the buffer is read back, by Rewind and ReadBytes.
 */
using System;

namespace Layout {
	class StreamState {
		private byte[] buffer;
		private int position;
		private int length;
		private string name;

		public byte[] Buffer {
			set { buffer = value; }
		}

		public int Position {
			set { position = value; }
		}

		public int Length {
			set { length = value; }
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		private int[] order;

		/// <summary>
		/// Both name and buffer must be set before this is called; it throws when their lengths
		/// differ.
		/// </summary>
		public void Rewind() {
			if (name.Length != buffer.Length)
				throw new InvalidOperationException();
		}

		private static readonly byte[] symbols = new byte[] { /*  0 */ 44, /*  1 */ 40, /*  2 */ 47, /*  3 */ 61, /*  4 */ 46, /*  5 */ 45, /*  6 */ 58, /*  7 */ 97, /*  8 */ 66, /*  9 */ 99, /* 10 */ 100,
												  /* 11 */ 69, /* 12 */ 110, /* 13 */ 108, /* 14 */ 77, /* 15 */ 109, /* 16 */ 78, /* 17 */ 112, /* 18 */ 115, /* 19 */ 82, /* 20 */ 116, /* 21 */ 84,
												  /* 22 */ 117, /* 23 */ 120, /* 24 */ 88, /* 25 */ 122 };

		public byte[] ReadBytes(int count) {
			byte[] result = new byte[count];

			for (int i = 0; i < count; i++) {
				// Samples the buffer at evenly spaced points: for a 10-byte buffer and count 4, j
				// takes the values 0, 2, 5 and 7. A count above zero needs a non-empty buffer.
				int j = (int)(buffer.Length * ((double)i / count));
				// The modulo-plus-one keeps the index between 1 and 25, so entry 0 is never
				// chosen; a byte of 30 gives 30 % 25 + 1 = 6.
				result[i] = symbols[(buffer[j] % (symbols.Length - 1)) + 1];
			}

			return result;
		}
	}
}
