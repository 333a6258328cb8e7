/*
 * P/Invoke declarations for the Windows spooler and kernel32. They cover opening and closing a
 * printer handle, reading and writing printer information by level, setting the default printer
 * and locking a global memory block. DocInfo and GlobalHandle are the marshalled structs. As
 * written, the public helpers return null, IntPtr.Zero or nothing.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace PrinterInterop
{
	internal static class PrinterNative
	{
		/// <summary>
		/// Sequential layout means the fields are marshalled in declaration order. Reordering,
		/// adding or removing a field changes every later offset in the native struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
		public struct DocInfo 
		{			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string DocName;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string OutputFile;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string DataType;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved1;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved2;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved3;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved4;
			
			/// <summary>
			/// IntPtr takes 4 bytes in a 32-bit process and 8 in a 64-bit one. The offsets of all
			/// the fields after it therefore differ between the two builds.
			/// </summary>
			public IntPtr Flags;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved5;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved6;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved7;
			
			[MarshalAs(UnmanagedType.LPTStr)]
			public string Reserved8;

			public IntPtr Reserved9;
			public uint Flag1;
			public uint Flag2;
			public uint Flag3;
			public uint Flag4;
			public uint Flag5;
			public uint Flag6;
			public uint Flag7;
			public uint Flag8;
		}

		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
		internal struct GlobalHandle 
		{
			public IntPtr Handle;
		}


		/// <summary>
		/// SetLastError=true lets a caller read the Win32 error code with Marshal.GetLastWin32Error
		/// after a false return.
		/// </summary>
		[DllImportAttribute("winspool.drv", EntryPoint="SetDefaultPrinter", SetLastError=true, CharSet=CharSet.Auto)]
		public static extern bool SetDefaultPrinter(string pszPrinter);
		
		/// <summary>
		/// GlobalLock returns a pointer to the first byte of the memory block, or IntPtr.Zero on
		/// failure. Each successful lock raises the block's lock count by one.
		/// </summary>
		[DllImportAttribute("kernel32.dll", EntryPoint="GlobalLock")]
		private static extern IntPtr GlobalLock(IntPtr hMem);
		
		/// <summary>
		/// The usual pattern takes two calls. A first call with cbBuf 0 fails and puts the required
		/// byte count in pcbNeeded. The caller then allocates that many bytes and calls again with
		/// the buffer.
		/// </summary>
		[DllImportAttribute("winspool.drv", EntryPoint="GetPrinterW", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern bool GetPrinter(IntPtr hPrinter,  int Level,  IntPtr pPrinter,  int cbBuf,  out int pcbNeeded);

		[DllImportAttribute("winspool.drv", EntryPoint="SetPrinterW", CharSet=CharSet.Unicode, SetLastError=true)]
		private static extern bool SetPrinter(IntPtr hPrinter, int Level,  IntPtr pPrinter, int dwCommand);

		[DllImportAttribute("winspool.drv", EntryPoint="ClosePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

		/// <summary>
		/// This import takes the ANSI entry point and marshals the name as LPStr. GetPrinterW and
		/// SetPrinterW use Unicode instead.
		/// </summary>
		[DllImportAttribute("winspool.drv", EntryPoint="OpenPrinterA", CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall, SetLastError=true)]
		private static extern bool OpenPrinter([InAttribute()] [MarshalAsAttribute(UnmanagedType.LPStr)] string pPrinterName,  out IntPtr phPrinter,  IntPtr pDefault);

		public static string GetPrinterName()
		{
			return null;
		}

		public static IntPtr GetPrinterHandle(PrinterSettings prSettings)
		{
			return IntPtr.Zero;
		}

		public static void SetPrinterName(IntPtr hDevMode , string sPrinter)
		{
		}
	}
}
