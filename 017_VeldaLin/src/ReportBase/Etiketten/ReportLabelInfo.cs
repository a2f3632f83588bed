/*
 * Describes label sheet formats. ReportLabelInfo holds a label's manufacturer and name, the label
 * size, the paper size, the left and top borders, the rows and columns per page, an overall size
 * and a rotation flag. ElementSettings pairs a report control with a stored size and location.
 * ReportLabelInfo can be created empty for XML deserialization or filled through its constructor,
 * and it returns its name when converted to a string.
 */
namespace VeldaLin.ReportBase.Etiketten
{
    public class ElementSettings
    {
        public System.Drawing.SizeF OldControlSize { get; set; }
        public System.Drawing.PointF OldControlLocation { get; set; }
        public DevExpress.XtraReports.UI.XRControl Control { get; set; }
    }

    public class ReportLabelInfo
    {
        public string LabelManufacturer { get; set; }
        public string LabelName { get; set; }
        public double LabelWidth { get; set; }
        public double LabelHeight { get; set; }
        public double PaperWidth { get; set; }
        public double PaperHeight { get; set; }
        public double BorderLeft { get; set; }
        public double BorderTop { get; set; }
        public int RowsPerPage { get; set; }
        public int ColsPerRow { get; set; }
        public double TotalWidth { get; set; }
        public double TotalHeight { get; set; }
        public bool Rotate90DegreeForQL { get; set; }

        /// <summary>
        /// Lets XmlSerializer create the labels of a ReportLabelInfoCollection.
        /// </summary>
        public ReportLabelInfo()
        {
        }

        /// <summary>
        /// The arguments come in a different order from the properties: the total size precedes the
        /// label size, _pageWidth and _pageHeight fill PaperWidth and PaperHeight, and
        /// _labelsPerRow fills ColsPerRow. The rotation flag is false unless it is passed.
        /// </summary>
        public ReportLabelInfo(
            string _manufacturer,
            string _labelName,
            double _totalWidth,
            double _totalHeight,
            double _labelWidth,
            double _labelHeight,
            double _pageWidth,
            double _pageHeight,
            double _borderLeft,
            double _borderTop,
            int _rowsPerPage,
            int _labelsPerRow,
            bool rotate90DegreeForQl = false)
        {
            this.LabelManufacturer = _manufacturer;
            this.LabelName = _labelName;
            this.LabelWidth = _labelWidth;
            this.LabelHeight = _labelHeight;
            this.PaperWidth = _pageWidth;
            this.PaperHeight = _pageHeight;
            this.BorderLeft = _borderLeft;
            this.BorderTop = _borderTop;
            this.RowsPerPage = _rowsPerPage;
            this.ColsPerRow = _labelsPerRow;
            this.TotalWidth = _totalWidth;
            this.TotalHeight = _totalHeight;
            this.Rotate90DegreeForQL = rotate90DegreeForQl;
        }

        /// <summary>
        /// Returning LabelName lets any display that calls ToString show the label by its name.
        /// </summary>
        public override string ToString()
        {            
            return this.LabelName;
        }
    }
}
