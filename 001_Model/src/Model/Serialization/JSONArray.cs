/*
 * Builds a JSON-like value tree. ListValue holds values in order, and TableValue maps string keys
 * over a Hashtable with typed getters and setters. BoolValue and RangeValue are leaf values, and
 * ImageValue keeps its binary data as base64 text inside a TableValue. Container ToString calls
 * join their children's ToString output into JSON text. Reset, ResolveTable and ResolveFlag walk
 * the tree recursively, and ResolveTable and ResolveFlag store whatever each child returns back in
 * its slot. Each type serializes under fixed keys that its protected constructor reads back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

namespace Model.Serialization {
	/// <summary>
	/// Ordered list of values; the typed array exports expect every item to be a DoubleValue and
	/// throw InvalidCastException otherwise.
	/// </summary>
	[System.Serializable]
	class ListValue : Layers.ComplexValue, ISerializable {
		private List<DataValue> items;

		internal ListValue() {
			this.items = new List<DataValue>();
		}

		/// <summary>
		/// Keeps the given list object itself, so changes made through either reference are seen by
		/// both.
		/// </summary>
		internal ListValue(List<DataValue> items) {
			this.items = items;
		}

		/// <summary>
		/// Takes exactly the first four entries: a shorter array throws IndexOutOfRangeException
		/// and extra entries are ignored.
		/// </summary>
		internal ListValue(double[] values) {
			this.items = new List<DataValue>(new DataValue[] { 
				new DoubleValue(values[0]), 
				new DoubleValue(values[1]), 
				new DoubleValue(values[2]), 
				new DoubleValue(values[3])
			});
		}

		/// <summary>
		/// Reads the "array" key that GetObjectData writes.
		/// </summary>
		protected ListValue(SerializationInfo info, StreamingContext context) {
			this.items = (List<DataValue>)info.GetValue("array", typeof(List<DataValue>));
		}

		public int Count {
			get { return items.Count; }
		}

		//获取或设置某个条目
		public DataValue this[int index] {
			get { return items[index]; }
			set { items[index] = value; }
		}

		//添加某个条目
		public void Add(DataValue item) {
			items.Add(item);
		}

		//删除某个条目
		public void RemoveAt(int index) {
			items.RemoveAt(index);
		}

		//检索条目
		public int IndexOf(DataValue item) {
			return items.IndexOf(item);
		}

		internal DataValue ValueAt(int index) {
			return items[index];
		}

		//导出为int[]
		public int[] GetPositions() {
			if (items == null || Count <= 0)
				return null;

			int[] values = new int[items.Count];

			for (int i = 0; i < values.Length; i++)
				values[i] = (int)((DoubleValue)this[i]).Number;

			return values;
		}

		//导出为double[]
		public double[] ToDoubles() {
			if (items == null || Count <= 0)
				return null;

			double[] values = new double[items.Count];

			for (int i = 0; i < values.Length; i++)
				values[i] = ((DoubleValue)this[i]).Number;

			return values;
		}

		//导出为double[]
		public double[] DoubleValues() {
			if (items == null || Count <= 0)
				return null;

			double[] values = new double[items.Count];

			for (int i = 0; i < values.Length; i++)
				values[i] = ((DoubleValue)this[i]).Number;

			return values;
		}

		/// <summary>
		/// Joins the children's text with commas and no spaces, so items 1.0 and "a" give [1,"a"];
		/// an empty list gives [] and a null list gives an empty string.
		/// </summary>
		public override string ToString() {
			if (items == null)
				return "";

			StringBuilder builder = new StringBuilder();

			builder.Append('[');

			for (int i = 0; i < items.Count; i++) {
				if (i > 0)
					builder.Append(',');
				builder.Append(items[i].ToString());
			}

			builder.Append(']');

			return builder.ToString();
		}

		/// <summary>
		/// Nested lists are exported recursively. Tables are added as the TableValue object itself,
		/// and images as their decoded bytes, which may be null. Doubles, bools and strings are
		/// added as plain .NET values. Any other type, and any null item, is skipped, so the result
		/// can be shorter than Count.
		/// </summary>
		public Canvas.Shapes.ExportList Export() {
			Canvas.Shapes.ExportList result = new Canvas.Shapes.ExportList();

			foreach (object item in items) {
				if (item is ListValue) {
					result.Add(((ListValue)item).Export());
				} else if (item is TableValue) {
					result.Add(item);
				} else if (item is ImageValue) {
					result.Add(((ImageValue)item).Data);
				} else if (item is DoubleValue) {
					result.Add(((DoubleValue)item).Number);
				} else if (item is BoolValue) {
					result.Add(((BoolValue)item).Flag);
				} else if (item is StringValue) {
					result.Add(((StringValue)item).Text);
				}
			}

			return result;
		}

		public override void Reset() {
			if (items != null && items.Count > 0) {
				foreach (DataValue item in items)
					item.Reset();
			}
		}

		/// <summary>
		/// Uses an index loop because assigning through the List indexer during foreach would
		/// invalidate the enumerator; each child may hand back a different value to store in its
		/// slot.
		/// </summary>
		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			if (items != null && items.Count > 0) {
				for (int i = 0; i < items.Count; i++)
					items[i] = items[i].ResolveTable(table);
			}

			return base.ResolveTable(table);
		}

		/// <summary>
		/// Same index-loop replacement as ResolveTable, passing the flag down to every child.
		/// </summary>
		public override DataValue ResolveFlag(bool flag) {
			if (items != null && items.Count > 0) {
				for (int i = 0; i < items.Count; i++)
					items[i] = items[i].ResolveFlag(flag);
			}

			return base.ResolveFlag(flag);
		}

		/// <summary>
		/// The key must match the one the deserialization constructor reads.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("array", items);
		}
	}

	/// <summary>
	/// Single boolean value serialized under "boolean".
	/// </summary>
	[System.Serializable]
	class BoolValue : Layers.ComplexValue, ISerializable {
		private bool flag;

		public BoolValue() {
		}

		public BoolValue(bool flag) {
			this.flag = flag;
		}

		protected BoolValue(SerializationInfo info, StreamingContext context) {
			this.flag = info.GetBoolean("boolean");
		}

		public bool Flag {
			get { return this.flag; }
			set { this.flag = value; }
		}

		public override string ToString() {
			// bool.ToString gives "True" or "False", and lowering it yields the JSON literals true
			// and false.
			return this.flag.ToString().ToLower() ;
		}

		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			return this;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("boolean", this.flag);
		}
	}

	/// <summary>
	/// Binary payload kept as a base64 StringValue under the "raw" key of an owned TableValue; only
	/// that table is serialized.
	/// </summary>
	[System.Serializable]
	class ImageValue : DataValue, ISerializable {
		private bool isLoaded;

		private TableValue table = null;
		private long startOffset;

		private long endOffset;
		private long sizeBytes;

		private System.IO.MemoryStream stream = null;
		private System.Drawing.Imaging.Metafile metafile = null;

		public ImageValue() {
		}

		public ImageValue(TableValue table) {
			this.table = table;
		}

		/// <summary>
		/// Only the table round-trips, so StartOffset and EndOffset come back as zero.
		/// </summary>
		protected ImageValue(SerializationInfo info, StreamingContext context) {
			table = ((TableValue)info.GetValue("binary", typeof(TableValue)));

			stream = null;
			metafile = null;
		}

		public TableValue Table {
			get { return this.table; }
			set { this.table = value; }
		}

		public long StartOffset {
			get { return this.startOffset; }
			set { this.startOffset = value; }
		}

		public long EndOffset {
			get { return endOffset; }
			set { endOffset = value; }
		}

		public long SizeBytes {
			get { return sizeBytes; }
		}

		/// <summary>
		/// Decodes on every read and returns a new array. It returns null when there is no table,
		/// no "raw" entry, an entry that is not a StringValue, or null text; malformed base64
		/// throws FormatException.
		/// </summary>
		public byte[] Data {
			get {
				StringValue raw = this.table == null ? null : this.table.GetValue("raw") as StringValue;
				return raw == null || raw.Text == null ? null : Convert.FromBase64String(raw.Text);
			}
			// Creates the table on first write. Null removes the entry, and otherwise the bytes
			// are stored as base64, so {1,2,3} becomes "AQID".
			set {
				if (this.table == null)
					this.table = new TableValue();
				if (value == null)
					this.table.Remove("raw");
				else
					this.table.PutValue("raw", new StringValue(Convert.ToBase64String(value)));
			}
		}

		public override void Reset() {
			if (this.table != null)
				this.table.Reset();
		}

		/// <summary>
		/// The cast holds because TableValue.ResolveTable returns the table itself.
		/// </summary>
		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			if (this.table != null)
				this.table = (TableValue)this.table.ResolveTable(table);
			return base.ResolveTable(table);
		}

		public override DataValue ResolveFlag(bool flag) {
			if (table != null)
				table = (TableValue)table.ResolveFlag(flag);
			return base.ResolveFlag(flag);
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("binary", table);
		}
	}

	/// <summary>
	/// String-keyed map whose typed getters return the default when the key is missing and cast the
	/// stored entry otherwise, so an entry of another type throws InvalidCastException.
	/// </summary>
	[System.Serializable]
	class TableValue : Layers.ComplexValue, ISerializable {
		/// <summary>
		/// Limits Reset to one pass per instance; the deserialization constructor clears it again.
		/// </summary>
		private bool resetDone;
		private System.Collections.Hashtable entries;

		public TableValue() {
			this.entries = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Keeps the passed Hashtable itself, and every value in it must be a DataValue for the
		/// Reset and Resolve casts to succeed.
		/// </summary>
		public TableValue(System.Collections.Hashtable entries) {
			this.entries = entries;
		}

		protected TableValue(SerializationInfo info, StreamingContext context) {
			this.entries = (System.Collections.Hashtable)info.GetValue("object", typeof(System.Collections.Hashtable));
			this.resetDone = false;
		}

		public int Count {
			get { return entries.Count; }
		}

		/// <summary>
		/// Key order follows Hashtable enumeration, not insertion. Each key is written as its
		/// ToString between quotes, and null values become null, as in {"a":1,"b":true}.
		/// </summary>
		public override string ToString() {
			if (this.entries == null)
				return "";

			StringBuilder builder = new StringBuilder();
			builder.Append('{');

			bool first = true;

			foreach (object key in this.entries.Keys) {
				if (first) {
					first = false;
				} else {
					builder.Append(',');
				}

				builder.Append('"');
				builder.Append(key.ToString());
				builder.Append('"');
				builder.Append(':');

				if (this.entries[key] == null) {
					builder.Append("null");
				} else {
					builder.Append(this.entries[key].ToString());
				}
			}

			builder.Append('}');

			return builder.ToString();
		}

		/// <summary>
		/// A null value throws NullReferenceException here, although ToString accepts one.
		/// </summary>
		public override void Reset() {
			if (!this.resetDone && this.entries != null) {
				foreach (object key in this.entries.Keys) {
					((DataValue)this.entries[key]).Reset();
				}

				this.resetDone = true;
			}
		}

		/// <summary>
		/// Copies the keys first because assigning into the Hashtable while enumerating its Keys
		/// would throw InvalidOperationException.
		/// </summary>
		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			if (entries != null) {
				foreach (object key in new System.Collections.ArrayList(entries.Keys)) {
					this.entries[key] = ((DataValue)this.entries[key]).ResolveTable(table);
				}
			}
			
			return this;
		}

		public override DataValue ResolveFlag(bool flag) {
			if (entries != null) {
				foreach (object key in new System.Collections.ArrayList(entries.Keys)) {
					this.entries[key] = ((DataValue)this.entries[key]).ResolveFlag(flag);
				}
			}

			return base.ResolveFlag(flag);
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("object", this.entries);
		}

		/// <summary>
		/// The getter returns null both for a missing key and for a key stored with a null value;
		/// the setter adds or replaces.
		/// </summary>
		public DataValue this[string key] {
			get { return entries.ContainsKey(key) ? (DataValue)entries[key] : null; }
			set { this.entries[key] = value; }
		}

		/// <summary>
		/// Returns a snapshot whose order follows Hashtable enumeration.
		/// </summary>
		public string[] Keys {
			get {
				string[] strArray = new string[this.entries.Keys.Count];
				this.entries.Keys.CopyTo(strArray, 0);

				return strArray;
			}
		}

		internal DataValue GetValue(string key) {
			return entries.ContainsKey(key) ? ((DataValue)entries[key]) : null;
		}

		internal ListValue GetList(string key, ListValue defaultValue) {
			return entries.ContainsKey(key) ? ((ListValue)entries[key]) : defaultValue;
		}

		/// <summary>
		/// A present key with a null value throws NullReferenceException, and a non-DoubleValue
		/// entry throws InvalidCastException.
		/// </summary>
		public double GetDouble(string key, double defaultValue) {
			return entries.ContainsKey(key) ? ((DoubleValue)entries[key]).Number : defaultValue;
		}

		/// <summary>
		/// Truncates the stored double, so 3.9 reads as 3.
		/// </summary>
		public int GetInt(string key, int defaultValue) {
			return entries.ContainsKey(key) ? ((int)((DoubleValue)entries[key]).Number) : defaultValue;
		}

		public long GetLong(string key, long defaultValue) {
			return entries.ContainsKey(key) ? ((long)((DoubleValue)this[key]).Number) : defaultValue;
		}

		public string GetString(string key, string defaultValue) {
			return entries.ContainsKey(key) ? ((StringValue)entries[key]).Text : defaultValue;
		}

		/// <summary>
		/// Tests the indexer for null, so a null value also yields the default; an image without
		/// raw data still returns null.
		/// </summary>
		public byte[] GetBytes(string key, byte[] defaultValue) {
			return this[key] == null ? defaultValue : ((ImageValue)this[key]).Data;
		}

		public bool GetBool(string key, bool defaultValue) {
			return entries.ContainsKey(key) ? ((BoolValue)entries[key]).Flag : defaultValue;
		}

		public TableValue GetTable(string key, TableValue defaultValue) {
			return entries.ContainsKey(key) ? ((TableValue)entries[key]) : defaultValue;
		}

		internal ImageValue GetImage(string key, ImageValue defaultValue) {
			return entries.ContainsKey(key) ? ((ImageValue)entries[key]) : defaultValue;
		}

		internal void PutValue(string key, DataValue value) {
			entries[key] = value;
		}

		public void SetDouble(string key, double value) {
			entries[key] = new DoubleValue(value);
		}

		public void PutDouble(string key, double value) {
			entries[key] = new DoubleValue(value);
		}

		/// <summary>
		/// Stores ints as DoubleValue, which holds every int exactly, so GetInt reads the same
		/// value back.
		/// </summary>
		public void SetInt(string key, int value) {
			entries[key] = new DoubleValue(value);
		}

		public void SetString(string key, string value) {
			entries[key] = new StringValue(value);
		}

		public void PutString(string key, string value) {
			entries[key] = new StringValue(value);
		}

		public void SetBool(string key, bool value) {
			this.entries[key] = new BoolValue(value);
		}

		public void SetTable(string key, TableValue value) {
			this.entries[key] = value;
		}

		public void SetImage(string key, ImageValue value) {
			this.entries[key] = value;
		}

		/// <summary>
		/// Only the first four values are kept, and fewer than four throws.
		/// </summary>
		public void SetDoubles(string key, double[] values) {
			this.entries[key] = new ListValue(values);
		}

		internal void Remove(string key) {
			if (this.entries.ContainsKey(key))
				this.entries.Remove(key);
		}
	}

	/// <summary>
	/// Pair of ints rendered as [min,max], for example [2,5], the same text a two-element ListValue
	/// would give.
	/// </summary>
	[System.Serializable]
	class RangeValue : Layers.ComplexValue, ISerializable {
		private int min;
		private int max;

		public RangeValue() {
		}

		public RangeValue(int min, int max) {
			this.min = min;
			this.max = max;
		}

		/// <summary>
		/// Min and Max are stored under "width" and "height"; these keys must stay in step with
		/// GetObjectData.
		/// </summary>
		protected RangeValue(SerializationInfo info, StreamingContext context) {
			this.min = info.GetInt32("width");
			this.max = info.GetInt32("height");
		}

		public int Min {
			get { return min; }
			set { min = value; }
		}

		public int Max {
			get { return max; }
			set { max = value; }
		}

		public override string ToString() {
			return "[" + Min + "," + Max + "]";
		}

		public override DataValue ResolveTable(System.Collections.Hashtable table) {
			return this;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("width", this.min);
			info.AddValue("height", this.max);
		}
	}
}
