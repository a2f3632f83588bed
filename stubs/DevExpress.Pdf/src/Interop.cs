// Stand-in for DevExpress.Pdf.Interop, the engine's declarations of the Windows API (gdi32,
// kernel32, comdlg32, winspool) and its DEVMODE handle, with only the members that 004 calls.
// They are plain P/Invoke declarations of the Windows functions: on Windows they reach the
// printer driver; elsewhere a call fails with DllNotFoundException.
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Pdf.Interop {
	public static class Gdi32Interop {
		[DllImport("gdi32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr CreateDC(string driver, string device, string output, IntPtr devMode);
		[DllImport("gdi32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr CreateIC(string driver, string device, string output, IntPtr devMode);
		[DllImport("gdi32.dll")]
		public static extern bool DeleteDC(IntPtr hdc);
		[DllImport("gdi32.dll")]
		public static extern int GetDeviceCaps(IntPtr hdc, int index);
	}
	public static class Kernel32Interop {
		[DllImport("kernel32.dll")]
		public static extern IntPtr GlobalLock(IntPtr handle);
		[DllImport("kernel32.dll")]
		public static extern bool GlobalUnlock(IntPtr handle);
		[DllImport("kernel32.dll")]
		public static extern IntPtr GlobalFree(IntPtr handle);
	}
	public static class Comdlg32Interop {
		[DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
		public static extern bool PrintDlg([In, Out] PRINTDLG printDialog);
		[DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
		public static extern bool PrintDlg([In, Out] PRINTDLGX86 printDialog);
	}
	public static class WinspoolInterop {
		[DllImport("winspool.drv", CharSet = CharSet.Auto)]
		public static extern int DeviceCapabilities(string device, string port, short capability, IntPtr output, IntPtr devMode);
	}
	/// <summary>DEVMODE up to dmCollate, the fields read from a locked printer devmode.</summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct DEVMODE {
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string DmDeviceName;
		public short DmSpecVersion;
		public short DmDriverVersion;
		public short DmSize;
		public short DmDriverExtra;
		public int DmFields;
		public short DmOrientation;
		public short DmPaperSize;
		public short DmPaperLength;
		public short DmPaperWidth;
		public short DmScale;
		public short DmCopies;
		public short DmDefaultSource;
		public short DmPrintQuality;
		public short DmColor;
		public short DmDuplex;
		public short DmYResolution;
		public short DmTTOption;
		public short DmCollate;
	}
	/// <summary>PRINTDLG with the 64-bit layout.</summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public class PRINTDLG {
		public int StructSize = Marshal.SizeOf(typeof(PRINTDLG));
		public IntPtr HwndOwner;
		public IntPtr HDevMode;
		public IntPtr HDevNames;
		public IntPtr HDC;
		public int Flags;
		public short FromPage, ToPage, MinPage, MaxPage, Copies;
		public IntPtr HInstance, CustData, PrintHook, SetupHook, PrintTemplateName, SetupTemplateName, HPrintTemplate, HSetupTemplate;
	}
	/// <summary>PRINTDLG with the 32-bit layout, packed on 1 byte.</summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	public class PRINTDLGX86 {
		public int StructSize = Marshal.SizeOf(typeof(PRINTDLGX86));
		public IntPtr HwndOwner;
		public IntPtr HDevMode;
		public IntPtr HDevNames;
		public IntPtr HDC;
		public int Flags;
		public short FromPage, ToPage, MinPage, MaxPage, Copies;
		public IntPtr HInstance, CustData, PrintHook, SetupHook, PrintTemplateName, SetupTemplateName, HPrintTemplate, HSetupTemplate;
	}
	/// <summary>Owns a global DEVMODE handle (as PrinterSettings.GetHdevmode returns) and frees it.</summary>
	public class HDevModeHandle : IDisposable {
		IntPtr handle;
		public HDevModeHandle(IntPtr handle) { this.handle = handle; }
		/// <summary>Runs the function with the locked DEVMODE pointer.</summary>
		public T PerformDevModeFunction<T>(Func<IntPtr, T> function) {
			IntPtr pointer = Kernel32Interop.GlobalLock(handle);
			try {
				return function(pointer);
			}
			finally {
				Kernel32Interop.GlobalUnlock(handle);
			}
		}
		public void Dispose() {
			if(handle != IntPtr.Zero) {
				Kernel32Interop.GlobalFree(handle);
				handle = IntPtr.Zero;
			}
		}
	}
}
