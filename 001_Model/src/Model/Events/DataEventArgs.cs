/*
 * Event arguments with a settable readiness flag and a byte array that the class itself never
 * assigns.
 */
using System;


namespace Model.Events {
	class DataEventArgs : EventArgs
	{
		private bool isReady;
		public bool IsReady {
			get { return isReady; }
			set { isReady = value; }
		}

		//要导出的数据
		private byte[] data;
		public byte[] Data {
			get { return data; }
		}
	}
}
