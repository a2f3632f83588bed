/*
 * Interop enumeration with one native background mode, TRANSPARENT, which has the explicit value
 * 1.
 */
namespace DevExpress.Pdf.Interop {
	enum BackgroundMode {
		TRANSPARENT = 1
	}
}
