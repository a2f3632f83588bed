/*
 * Wraps a list of label info entries in one settable property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VeldaLin.ReportBase.Etiketten
{
    public partial class ReportLabelInfoCollection
    {
        public List<ReportLabelInfo> LabelsArray { get; set; }
    }
}
