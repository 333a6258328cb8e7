/*
 * Leaf values of the tree: text, JSON null, and numbers. Each ToString emits the matching JSON
 * literal, ResolveTable returns the value itself, and serialization writes at most one fixed key.
 */
using System;
using System.Runtime.Serialization;

namespace Model.Serialization {
	[System.Serializable]
	partial class StringValue : Layers.ComplexValue, ISerializable {
		private string text;

		public StringValue() {
		}

		public StringValue(string text) {
			this.text = text;
		}

		protected StringValue(SerializationInfo info, StreamingContext context) {
			this.text = (string)info.GetValue("string", typeof(string));
		}

		public string Text {
			get { return this.text; }
			set { this.text = value; }
		}

		/// <summary>
		/// Null text becomes the bare literal null; any other text is escaped and wrapped in double
		/// quotes.
		/// </summary>
		public override string ToString() {
			return this.text == null ? "null" : "\"" + Escape(this.text) + "\"";
		}

		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			return this;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("string", this.text);
		}
	}

	/// <summary>
	/// Stateless JSON null that serializes no fields.
	/// </summary>
	[System.Serializable]
	class EmptyValue : Layers.ComplexValue, ISerializable {
		public EmptyValue() {
		}

		protected EmptyValue(SerializationInfo info, StreamingContext context) {

		}

		public override string ToString() {
			return "null";
		}

		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			return this;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
		}
	}

	/// <summary>
	/// Holds every number, integers included, as a double under the "double" key.
	/// </summary>
	[System.Serializable]
	class DoubleValue : Layers.ComplexValue, ISerializable {
		private double number;

		public DoubleValue() {
		}

		public DoubleValue(double number) {
			this.number = number;
		}

		protected DoubleValue(SerializationInfo info, StreamingContext context) {
			this.number = info.GetDouble("double");
		}

		public double Number {
			get { return this.number; }
			set { this.number = value; }
		}

		public override string ToString() {
			// Whole numbers within the long range render without a decimal point, e.g. 5.0 gives
			// "5" while 2.5 stays "2.5".
			if (number == Math.Round(number, 0) && Math.Abs(number) < long.MaxValue) {
				// The range test keeps this cast valid. NaN fails the equality and infinities fail
				// the range test, so both take the invariant branch, where 1e20 prints as 1E+20.
				return ((long)number).ToString();
			} else {
				// The invariant culture keeps the JSON dot as the decimal separator.
				return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			return this;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("double", this.number);
		}
	}
}
