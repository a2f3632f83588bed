/*
 * Reads printer capabilities and the current DEVMODE through Win32 calls and keeps the results in
 * fields, so repeated reads do not query the driver again. Refresh only ORs flags into a pending
 * set; the first property read afterwards runs UpdateInfo for all pending flags and clears them.
 * The PrinterSettings flag reloads printer-level data: name, port, copy limit, resolutions, paper
 * sources and sizes, collation support, copies and collate. The PageSettings flag reloads
 * orientation, resolution, paper size and source, hard margins and printable area. A failure
 * during the update is stored and rethrown, wrapped in an AggregateException, only by properties
 * that do not suppress it.
 */
namespace DevExpress.Pdf.Drawing.Printing {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Security;
    using DevExpress.Pdf.Interop;

    public class PdfPrinterSettingsCache {
        const int DC_COPIES = 18;
        const int DC_ENUMRESOLUTIONS = 13;
        const int DC_BINNAMES = 12;
        const int DC_BINS = 6;
        const int DC_PAPERNAMES = 16;
        const int DC_PAPERS = 2;
        const int DC_PAPERSIZE = 3;
        const int DC_COLLATE = 22;
        const int DM_DEFAULTSOURCE = 512;
        const int DM_PAPERSIZE = 2;
        const int DM_PRINTQUALITY = 1024;
        const int DM_YRESOLUTION = 8192;
        /// <summary>
        /// Fixed per-entry widths, in characters, of the name arrays that DeviceCapabilities fills
        /// for bins and papers; they are used as the stride when reading entries.
        /// </summary>
        const int binNameStringBufferSize = 24;
        const int paperSizeNameStringBufferSize = 64;
        const int DMCOLLATE_TRUE = 1;
        const int DMORIENT_LANDSCAPE = 2;
        const int HORZRES = 8;
        const int VERTRES = 10;
        const int LOGPIXELSX = 88;
        const int LOGPIXELSY = 90;
        const int PHYSICALOFFSETX = 112;
        const int PHYSICALOFFSETY = 113;
        const int PD_RETURNDEFAULT = 1024;
        readonly PageSettings sourceSettings;
        short copies;
        bool collate;
        bool landscape;
        RectangleF printableArea;
        float hardMarginX;
        float hardMarginY;
        PrinterResolution printerResolution;
        PaperSize paperSize;
        PaperSource paperSource;
        int maximumCopies;
        bool isValid;
        PrinterSettings.PrinterResolutionCollection printerResolutions;
        PrinterSettings.PaperSourceCollection paperSources;
        PrinterSettings.PaperSizeCollection paperSizes;
        bool supportCollate;
        string printerName;
        /// <summary>
        /// Pending refresh flags, accumulated by Refresh and cleared by the next property read.
        /// </summary>
        PdfPrinterSettingsCacheRefreshFlags flags;
        /// <summary>
        /// Exception from the last update attempt. It is kept so that later reads of
        /// non-suppressing properties keep failing until a new Refresh leads to a successful
        /// update.
        /// </summary>
        Exception lastException;

        PrinterSettings PrinterSettings { get { return sourceSettings.PrinterSettings; } }

        [SecuritySafeCritical]
        static string ReadNameFromBuffer(IntPtr pointer, int stringBufferSize) {
            // Reads the whole fixed-size slot and cuts it at the first NUL. A name that fills the
            // slot has no NUL and is kept whole.
            string buffer = Marshal.PtrToStringAuto(pointer, stringBufferSize);
            int index = buffer.IndexOf('\0');
            if(index > -1)
                buffer = buffer.Substring(0, index);
            return buffer;
        }

        [SecuritySafeCritical]
        static string ReadOutputPort(IntPtr hDevNames) {
            IntPtr ptrNames = Kernel32Interop.GlobalLock(hDevNames);
            if(ptrNames == IntPtr.Zero)
                return "";
            // The DEVNAMES block stores the output offset, counted in characters, at byte 4, so it
            // is scaled by the character size to reach the string. The handle is unlocked and
            // freed here, so callers give up ownership of it.
            string result = Marshal.PtrToStringAuto(ptrNames + Marshal.SystemDefaultCharSize * Marshal.ReadInt16(ptrNames + 4));
            Kernel32Interop.GlobalUnlock(hDevNames);
            Kernel32Interop.GlobalFree(hDevNames);
            return result;
        }

        [SecuritySafeCritical]
        static string GetOutputPort() {
            // PD_RETURNDEFAULT makes PrintDlg return the default printer's DEVMODE and DEVNAMES
            // without showing a dialog. The struct type is picked by pointer size because its
            // layout differs between 64-bit and 32-bit processes. The DEVMODE handle is freed
            // unused, and the port is read from DEVNAMES.
            if(IntPtr.Size == 8) {
                PRINTDLG printDialog = new PRINTDLG();
                printDialog.Flags = PD_RETURNDEFAULT;
                if(!Comdlg32Interop.PrintDlg(printDialog))
                    return "";
                Kernel32Interop.GlobalFree(printDialog.HDevMode);
                return ReadOutputPort(printDialog.HDevNames);
            }
            else {
                PRINTDLGX86 printDialog = new PRINTDLGX86();
                printDialog.Flags = PD_RETURNDEFAULT;
                if(!Comdlg32Interop.PrintDlg(printDialog))
                    return "";
                Kernel32Interop.GlobalFree(printDialog.HDevMode);
                return ReadOutputPort(printDialog.HDevNames);
            }
        }

        [SecuritySafeCritical]
        static int DeviceCapabilities(string printerName, string outputPort, short capability, IntPtr pointerToBuffer, int defaultValue) {
            // DeviceCapabilities reports failure as -1, which is replaced by the caller's default.
            int result = WinspoolInterop.DeviceCapabilities(printerName, outputPort, capability, pointerToBuffer, IntPtr.Zero);
            return result != -1 ? result : defaultValue;
        }

        static PrinterResolution CreatePrinterResolution(PrinterResolutionKind kind, int x, int y) {
            return new PrinterResolution() { Kind = kind, X = x, Y = y };
        }

        [SecuritySafeCritical]
        static PrinterResolution[] GetPrinterResolutions(string printerName, string outputPort) {
            int resolutionCount = DeviceCapabilities(printerName, outputPort, DC_ENUMRESOLUTIONS, IntPtr.Zero, -1);
            // Four fixed entries for the quality levels come first, stored with negative X values
            // and a Y of -1. One Custom entry per DPI pair from the driver follows. With two
            // driver pairs the array has six entries; when the count query fails only the four
            // fixed entries are returned.
            PrinterResolution[] result = new PrinterResolution[Math.Max(0, resolutionCount) + 4];
            result[0] = CreatePrinterResolution(PrinterResolutionKind.High, -4, -1);
            result[1] = CreatePrinterResolution(PrinterResolutionKind.Medium, -3, -1);
            result[2] = CreatePrinterResolution(PrinterResolutionKind.Low, -2, -1);
            result[3] = CreatePrinterResolution(PrinterResolutionKind.Draft, -1, -1);
            if(resolutionCount == -1)
                return result;
            // Each reported resolution is two 32-bit integers, X then Y, so the buffer is the
            // count times eight bytes and element i starts at byte i times eight.
            IntPtr resolutionPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Int32)) * 2 * resolutionCount);
            DeviceCapabilities(printerName, outputPort, DC_ENUMRESOLUTIONS, resolutionPtr, -1);
            for(int i = 0; i < resolutionCount; i++) {
                IntPtr pointerToElement = resolutionPtr + i * Marshal.SizeOf(typeof(Int32)) * 2;
                result[i + 4] = CreatePrinterResolution(PrinterResolutionKind.Custom, Marshal.ReadInt32(pointerToElement), Marshal.ReadInt32(pointerToElement + 4));
            }
            Marshal.FreeCoTaskMem(resolutionPtr);
            return result;
        }

        [SecuritySafeCritical]
        static PaperSource[] GetPaperSources(string printerName, string outputPort) {
            // A count query with a null buffer comes first, and failure gives an empty array.
            // Otherwise two buffers are filled, names in fixed slots and kinds as 16-bit values,
            // and they are paired by index.
            int binCount = DeviceCapabilities(printerName, outputPort, DC_BINNAMES, IntPtr.Zero, -1);
            if(binCount == -1)
                return new PaperSource[0];
            int bufferStep = Marshal.SystemDefaultCharSize * binNameStringBufferSize;
            IntPtr namesPtr = Marshal.AllocCoTaskMem(bufferStep * binCount);
            DeviceCapabilities(printerName, outputPort, DC_BINNAMES, namesPtr, -1);
            IntPtr kindsPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)) * binCount);
            DeviceCapabilities(printerName, outputPort, DC_BINS, kindsPtr, -1);
            PaperSource[] result = new PaperSource[binCount];
            for(int i = 0; i < binCount; i++) {
                string name = ReadNameFromBuffer(namesPtr + bufferStep * i, binNameStringBufferSize);
                result[i] = new PaperSource() { RawKind = Marshal.ReadInt16(kindsPtr + i * Marshal.SizeOf(typeof(Int16))), SourceName = name };
            }
            Marshal.FreeCoTaskMem(namesPtr);
            Marshal.FreeCoTaskMem(kindsPtr);
            return result;
        }

        [SecuritySafeCritical]
        static PaperSize[] GetPaperSizes(string printerName, string outputPort) {
            int paperSizeCount = DeviceCapabilities(printerName, outputPort, DC_PAPERNAMES, IntPtr.Zero, -1);
            if(paperSizeCount == -1) {
                return new PaperSize[0];
            }
            int bufferStep = Marshal.SystemDefaultCharSize * paperSizeNameStringBufferSize;
            IntPtr namesPtr = Marshal.AllocCoTaskMem(bufferStep * paperSizeCount);
            DeviceCapabilities(printerName, outputPort, DC_PAPERNAMES, namesPtr, -1);
            IntPtr kindsPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Int16)) * paperSizeCount);
            DeviceCapabilities(printerName, outputPort, DC_PAPERS, kindsPtr, -1);
            // Sizes arrive as pairs of 32-bit integers, width then height, in tenths of a
            // millimetre, and are converted to display units; a width of 2100 becomes 827.
            IntPtr sizesPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)) * 2 * paperSizeCount);
            DeviceCapabilities(printerName, outputPort, DC_PAPERSIZE, sizesPtr, -1);
            PaperSize[] result = new PaperSize[paperSizeCount];
            for(int i = 0; i < paperSizeCount; i++) {
                short kind = Marshal.ReadInt16(kindsPtr + i * Marshal.SizeOf(typeof(Int16)));
                string name = ReadNameFromBuffer(namesPtr + bufferStep * i, paperSizeNameStringBufferSize);
                int width = Marshal.ReadInt32(sizesPtr + i * Marshal.SizeOf(typeof(Int32)) * 2);
                int height = Marshal.ReadInt32(sizesPtr + i * Marshal.SizeOf(typeof(Int32)) * 2 + 4);
                result[i] = new PaperSize() { RawKind = kind, PaperName = name, Width = PrinterUnitConvert.Convert(width, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display), Height = PrinterUnitConvert.Convert(height, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display) };
            }
            Marshal.FreeCoTaskMem(namesPtr);
            Marshal.FreeCoTaskMem(kindsPtr);
            Marshal.FreeCoTaskMem(sizesPtr);
            return result;
        }

        static PrinterResolution ReadPrinterResolution(DEVMODE mode, PrinterSettings.PrinterResolutionCollection printerResolutions) {
            int quality = mode.DmPrintQuality;
            int yResolution = mode.DmYResolution;
            foreach(PrinterResolution resolution in printerResolutions) {
                // A match is only tried when the devmode carries a quality. A non-negative quality
                // with a y-resolution is explicit DPI and is matched by X and Y; otherwise the
                // quality level is matched by kind.
                if((mode.DmFields & DM_PRINTQUALITY) != 0) {
                    if(quality >= 0 && (mode.DmFields & DM_YRESOLUTION) != 0) {
                        if(resolution.X == quality && resolution.Y == yResolution)
                            return resolution;
                    }
                    else if((int)resolution.Kind == quality)
                        return resolution;
                }
            }
            // When nothing matches, including when the devmode has no quality field, a Custom
            // resolution is returned that carries the raw quality and y-resolution.
            return new PrinterResolution() { Kind = PrinterResolutionKind.Custom, X = quality, Y = yResolution };
        }

        static PaperSize ReadPaperSize(DEVMODE mode, PrinterSettings.PaperSizeCollection paperSizes) {
            // The collection entry with the same raw kind is used only when the devmode marks its
            // paper size field as set. Otherwise, or when nothing matches, a custom size is built
            // from the devmode's width and length.
            if((mode.DmFields & DM_PAPERSIZE) != 0)
                foreach(PaperSize size in paperSizes)
                    if(size.RawKind == mode.DmPaperSize)
                        return size;
            return new PaperSize() { RawKind = 0, PaperName = "custom", Width = PrinterUnitConvert.Convert(mode.DmPaperWidth, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display), Height = PrinterUnitConvert.Convert(mode.DmPaperLength, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display) };
        }

        static PaperSource ReadPaperSource(DEVMODE mode, PrinterSettings.PaperSourceCollection paperSources) {
            if((mode.DmFields & DM_DEFAULTSOURCE) != 0)
                foreach(PaperSource source in paperSources)
                    if(source.RawKind == mode.DmDefaultSource)
                        return source;
            // Without a match, the raw source value is kept with a placeholder name.
            return new PaperSource() { RawKind = mode.DmDefaultSource, SourceName = "unknown" };
        }

        /// <summary>
        /// Copies, Collate, Landscape, the collections, IsValid and SupportCollate suppress update
        /// failures and return whatever their fields hold. PrinterResolution, PaperSize,
        /// PaperSource, MaximumCopies, the margins, PrintableArea and PrinterName rethrow. Setters
        /// write both the field and the native settings and do not schedule a re-read.
        /// </summary>
        public short Copies { get { return GetProperty(() => copies, true); } set { copies = value; PrinterSettings.Copies = value; } }

        public bool Collate { get { return GetProperty(() => collate, true); } set { collate = value; PrinterSettings.Collate = value; } }

        public PrinterResolution PrinterResolution { get { return GetProperty(() => printerResolution, false); } set { printerResolution = value; sourceSettings.PrinterResolution = value; } }

        public bool Landscape { get { return GetProperty(() => landscape, true); } set { landscape = value; sourceSettings.Landscape = value; } }

        public PaperSize PaperSize { get { return GetProperty(() => paperSize, false); } set { paperSize = value; sourceSettings.PaperSize = value; } }

        public PaperSource PaperSource { get { return GetProperty(() => paperSource, false); } set { paperSource = value; sourceSettings.PaperSource = value; } }

        public int MaximumCopies { get { return GetProperty(() => maximumCopies, false); } }

        public RectangleF PrintableArea { get { return GetProperty(() => printableArea, false); } }

        public float HardMarginX { get { return GetProperty(() => hardMarginX, false); } }

        public float HardMarginY { get { return GetProperty(() => hardMarginY, false); } }

        public PrinterSettings.PrinterResolutionCollection PrinterResolutions { get { return GetProperty(() => printerResolutions, true); } }

        public bool IsValid { get { return GetProperty(() => isValid, true); } }

        public PrinterSettings.PaperSourceCollection PaperSources { get { return GetProperty(() => paperSources, true); } }

        public PrinterSettings.PaperSizeCollection PaperSizes { get { return GetProperty(() => paperSizes, true); } }

        public bool SupportCollate { get { return GetProperty(() => supportCollate, true); } }

        public string PrinterName { get { return GetProperty(() => printerName, false); } set { printerName = value; PrinterSettings.PrinterName = value; } }

        public PdfPrinterSettingsCache(PageSettings sourceSettings) {
            this.sourceSettings = sourceSettings;
            // All is flagged, but nothing is read until the first property access.
            Refresh(PdfPrinterSettingsCacheRefreshFlags.All);
        }

        public void Refresh(PdfPrinterSettingsCacheRefreshFlags flags) {
            // Flags are combined, so several Refresh calls before a read cause one update that
            // covers all of them.
            this.flags |= flags;
        }

        T GetProperty<T>(Func<T> getPropertyAction, bool suppressException) {
            if(this.flags != PdfPrinterSettingsCacheRefreshFlags.None) {
                // lastException is reset for each attempt, and the flags are cleared even when the
                // update throws. A failing update is therefore not retried on every read; only a
                // new Refresh triggers another attempt.
                lastException = null;
                try {
                    UpdateInfo(this.flags);
                }
                catch(Exception exception) {
                    lastException = exception;
                }
                this.flags = PdfPrinterSettingsCacheRefreshFlags.None;
            }
            if(lastException != null && !suppressException)
                throw new AggregateException(new Exception[] { lastException });
            return getPropertyAction();
        }

        [SecuritySafeCritical]
        void UpdateInfo(PdfPrinterSettingsCacheRefreshFlags flags) {
            IntPtr hDevMode = IntPtr.Zero;
            bool updateData = flags.HasFlag(PdfPrinterSettingsCacheRefreshFlags.PrinterSettings);
            bool updateSettings = flags.HasFlag(PdfPrinterSettingsCacheRefreshFlags.PageSettings);
            try {
                PrinterSettings settings = sourceSettings.PrinterSettings;
                // On a printer-level refresh, MaximumCopies falls back to 1 when the copies query
                // fails, and that same failure marks the cache invalid. The collate query defaults
                // to 0, so a failed query means no collation support.
                if(updateData) {
                    printerName = settings.PrinterName;
                    string outputPort = GetOutputPort();
                    int maximumCopiesResult = DeviceCapabilities(printerName, outputPort, DC_COPIES, IntPtr.Zero, -1);
                    maximumCopies = maximumCopiesResult != -1 ? maximumCopiesResult : 1;
                    isValid = maximumCopiesResult != -1;
                    printerResolutions = new PrinterSettings.PrinterResolutionCollection(GetPrinterResolutions(printerName, outputPort));
                    paperSources = new PrinterSettings.PaperSourceCollection(GetPaperSources(printerName, outputPort));
                    paperSizes = new PrinterSettings.PaperSizeCollection(GetPaperSizes(printerName, outputPort));
                    supportCollate = DeviceCapabilities(printerName, outputPort, DC_COLLATE, IntPtr.Zero, 0) == DMCOLLATE_TRUE;
                }
                try {
                    // If no DEVMODE can be obtained, copies, collate and landscape fall back to 1,
                    // false and false before the exception reaches GetProperty.
                    hDevMode = settings.GetHdevmode(sourceSettings);
                }
                catch {
                    copies = 1;
                    collate = false;
                    landscape = false;
                    throw;
                }
                // The DEVMODE stays locked until the finally block, because CreateIC below is
                // given the locked pointer.
                IntPtr pointerToMode = Kernel32Interop.GlobalLock(hDevMode);
                DEVMODE mode = (DEVMODE)Marshal.PtrToStructure(pointerToMode, typeof(DEVMODE));
                // Copies and collate are taken from the DEVMODE only on a printer-level refresh.
                if(updateData) {
                    copies = mode.DmCopies;
                    collate = mode.DmCollate == DMCOLLATE_TRUE;
                }
                if(updateSettings) {
                    landscape = mode.DmOrientation == DMORIENT_LANDSCAPE;
                    // Matching uses the collections loaded by a printer-level update, in this call
                    // or an earlier one; the constructor's All flag makes the first update do
                    // both.
                    printerResolution = ReadPrinterResolution(mode, printerResolutions);
                    paperSize = ReadPaperSize(mode, paperSizes);
                    paperSource = ReadPaperSource(mode, paperSources);
                    IntPtr hDC = Gdi32Interop.CreateIC(null, printerName, null, pointerToMode);
                    if(hDC == IntPtr.Zero)
                        throw new Win32Exception();
                    try {
                        int pixelX = Gdi32Interop.GetDeviceCaps(hDC, LOGPIXELSX);
                        int pixelY = Gdi32Interop.GetDeviceCaps(hDC, LOGPIXELSY);
                        // Pixel offsets and sizes are divided by the DPI and multiplied by 100,
                        // giving hundredths of an inch; an offset of 50 pixels at 600 DPI gives a
                        // hard margin of about 8.33.
                        float printableAreaLeft = Gdi32Interop.GetDeviceCaps(hDC, PHYSICALOFFSETX) * 100f / pixelX;
                        float printableAreaTop = Gdi32Interop.GetDeviceCaps(hDC, PHYSICALOFFSETY) * 100f / pixelY;
                        float printableAreaWidth = Gdi32Interop.GetDeviceCaps(hDC, HORZRES) * 100f / pixelX;
                        float printableAreaHeight = Gdi32Interop.GetDeviceCaps(hDC, VERTRES) * 100f / pixelY;
                        hardMarginX = printableAreaLeft;
                        hardMarginY = printableAreaTop;
                        // In landscape, left and top and also width and height are swapped so the
                        // rectangle follows the rotated page.
                        if(landscape)
                            printableArea = new RectangleF(printableAreaTop, printableAreaLeft, printableAreaHeight, printableAreaWidth);
                        else
                            printableArea = new RectangleF(printableAreaLeft, printableAreaTop, printableAreaWidth, printableAreaHeight);
                    }
                    finally {
                        Gdi32Interop.DeleteDC(hDC);
                    }
                }
            }
            finally {
                // The DEVMODE from GetHdevmode is released here on success and on failure alike.
                if(hDevMode != IntPtr.Zero) {
                    Kernel32Interop.GlobalUnlock(hDevMode);
                    Kernel32Interop.GlobalFree(hDevMode);
                }
            }
        }
    }
}
