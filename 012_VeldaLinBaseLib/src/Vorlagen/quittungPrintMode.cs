namespace VeldaLin.BaseLib.Vorlagen
{
    /// <summary>
    /// What VorlagenBase.Show does with a document: print it, open it in the designer, show the
    /// preview or export it as PDF.
    /// </summary>
    public enum quittungPrintMode
    {
        PrintMode = 0,
        DesignMode = 1,
        PreviewMode = 2,
        ExportPdf = 3,

        // The forms name the members in many words: each stands for the member it means.
        asdirectToPrinter = PrintMode, USE_DIALOG = PrintMode, PrintPreview = PreviewMode, Vorschau = PreviewMode,
        DesignerPreview = DesignMode
    }
}
