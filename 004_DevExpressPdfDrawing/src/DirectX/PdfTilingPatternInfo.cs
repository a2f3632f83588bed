/*
 * Immutable description of a tiling pattern: the drawing commands for one tile, the tile's
 * bounding box, the horizontal and vertical steps between tiles, and the pattern matrix. The
 * command list is stored by reference. PdfDirectXTilingPatternBrush disposes its commands when
 * that brush is disposed.
 */
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfTilingPatternInfo {
		readonly IList<IPdfDirectXObject> patternCommands;
		readonly double xStep;
		readonly double yStep;
		readonly PdfRectangle boundingBox;
		readonly PdfTransformationMatrix patternMatrix;
		public IList<IPdfDirectXObject> PatternCommands { get { return patternCommands; } }
		public PdfTransformationMatrix PatternMatrix { get { return patternMatrix; } }
		public double XStep { get { return xStep; } }
		public double YStep { get { return yStep; } }
		public PdfRectangle BoundingBox { get { return boundingBox; } }
		public PdfTilingPatternInfo(IList<IPdfDirectXObject> patternCommands, PdfRectangle boundingBox, double xStep, double yStep, PdfTransformationMatrix patternMatrix) {
			this.patternCommands = patternCommands;
			this.xStep = xStep;
			this.yStep = yStep;
			this.boundingBox = boundingBox;
			this.patternMatrix = patternMatrix;
		}
	}
}
