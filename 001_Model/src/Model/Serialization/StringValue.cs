/*
 * Escapes text for the inside of a JSON string literal in one pass; the enclosing quotes are not
 * added here.
 */
using System.Text;

namespace Model.Serialization {
	partial class StringValue {
		/// <summary>
		/// Escapes text for a JSON string: quote, backslash and control characters.
		/// </summary>
		private static string Escape(string text) {
			StringBuilder builder = new StringBuilder(text.Length);

			foreach (char c in text) {
				switch (c) {
					case '"': builder.Append("\\\""); break;
					case '\\': builder.Append("\\\\"); break;
					case '\b': builder.Append("\\b"); break;
					case '\f': builder.Append("\\f"); break;
					case '\n': builder.Append("\\n"); break;
					case '\r': builder.Append("\\r"); break;
					case '\t': builder.Append("\\t"); break;
					default:
						if (c < ' ')
							builder.Append("\\u").Append(((int)c).ToString("x4"));
						else
							builder.Append(c);
						break;
				}
			}

			return builder.ToString();
		}
	}
}
