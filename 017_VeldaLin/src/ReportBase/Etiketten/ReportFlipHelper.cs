/*
 * Rotates an XtraReport layout by a quarter turn, changing the given report in place and returning
 * it. FlipReport90Degrees swaps the page width and height first, while FlipLabels90Degrees keeps
 * the page size. Both then pass the controls from AllControls to RecurseElementsForFlip90Degrees
 * and stretch each detail band to the page height. The recursion reads the report from the
 * reportToFlip field, so a flip method must set that field before the recursion runs.
 */
namespace VeldaLin.ReportBase.Etiketten
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting.BarCode;

    public class ReportFlipHelper
    {
        private double originalWidth;
        private double originalHeight;
        private double newFactorYtoX;
        private double newFactorXtoY;
        private XtraReport reportToFlip;

        public XtraReport FlipReport90Degrees(XtraReport _reportToFlip)
        {
            this.reportToFlip = _reportToFlip;
            this.originalWidth = this.reportToFlip.PageWidth;
            this.originalHeight = this.reportToFlip.PageHeight;
            // The two factors are reciprocals, so the lines below swap the sizes, with each result
            // cast to int: a 400 by 300 page gets height 300 × 4/3 = 400 and width 400 × 3/4 =
            // 300.
            this.newFactorYtoX = this.originalWidth / this.originalHeight;
            this.newFactorXtoY = this.originalHeight / this.originalWidth;

            this.reportToFlip.PageHeight = (int)(this.originalHeight * this.newFactorYtoX);
            this.reportToFlip.PageWidth = (int)(this.originalWidth * this.newFactorXtoY);

            // The page size is changed before this call because the recursion clips controls
            // against the new PageWidth and PageHeight.
            this.RecurseElementsForFlip90Degrees(reportToFlip.AllControls<XRControl>());

            foreach (Band b in this.reportToFlip.Bands)
            {
                if (b is DetailBand)                
                    ((DetailBand)b).HeightF = this.reportToFlip.PageHeight;               
            }
            return this.reportToFlip;
        }

        /// <summary>
        /// Rotates the controls without resizing the page, so the clipping uses the existing page
        /// dimensions.
        /// </summary>
        public XtraReport FlipLabels90Degrees(XtraReport _reportToFlip)
        {
            reportToFlip = _reportToFlip;

            this.RecurseElementsForFlip90Degrees(reportToFlip.AllControls<XRControl>());

            foreach (Band b in reportToFlip.Bands)
            {
                if (b is DetailBand)
                    ((DetailBand)b).HeightF = reportToFlip.PageHeight;
            }

            return reportToFlip;
        }

        public void RecurseElementsForFlip90Degrees(IEnumerable<XRControl> componentsCollection)
        {
            foreach (XRControl control in componentsCollection.OrderBy(p => p.Index))
            {
                if (control is XRLabel)                
                    (control as XRLabel).Angle = 90;

                if (control is XRBarCode)
                    (control as XRBarCode).BarCodeOrientation = BarCodeOrientation.RotateLeft;                

                if (control is XRLine)
                {
                    if ((control as XRLine).LineDirection == LineDirection.Slant)                    
                        (control as XRLine).LineDirection = LineDirection.BackSlant;                    
                    else                    
                        (control as XRLine).LineDirection = LineDirection.Slant;                    
                }

                // Swapping width with height and left with top mirrors each control across the
                // page diagonal.
                float w = control.WidthF;
                float h = control.HeightF;
                control.WidthF = h;
                control.HeightF = w;
                float l = control.LeftF;
                control.LeftF = control.TopF;
                control.TopF = l;

                // A control that now extends past the page edge is shrunk to fit. With page width
                // 300, left 250 and width 80, the width becomes 300 − 250 = 50.
                if ((control.LeftF + control.WidthF) > this.reportToFlip.PageWidth)
                {
                    control.WidthF = (this.reportToFlip.PageWidth - control.LeftF);
                }

                if ((control.TopF + control.HeightF) > this.reportToFlip.PageHeight)
                {
                    control.HeightF = (this.reportToFlip.PageHeight - control.TopF);
                }
            }
        }
    }
}
