/*
 * Interprets PDF content-stream commands for a page, an annotation, a form, a Type 3 glyph or a
 * tiling pattern, and turns each drawing operation into a Direct2D-backed object added to a flat
 * list instead of painting it immediately. The base interpreter tracks the PDF graphics state.
 * This class keeps a parallel clip and soft-mask state that is pushed and popped in step with save
 * and restore. Forms, transparency groups, Type 3 glyphs, patterns and soft masks are built by
 * nested factories that share the rendering context, the small-image set and the glyph cache with
 * their parent. Each recorded object gets an adapter through which it later asks this factory for
 * brushes, clip and soft mask, and most operations are dropped when their clipped bounds come out
 * null.
 */
using System.Collections.Generic;
using DevExpress.DirectX;
using DevExpress.Pdf.Drawing.DirectX.Extensions;
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXObjectListFactory : PdfCommandInterpreter, IPdfDirectXObjectStateContainer, IPdfDirectXSoftMaskBuilder {
		/// <summary>
		/// Width threshold for hairline detection after the linear part of the CTM is applied. It
		/// is also the width used for hairlines whose line width is zero, and for fills with zero
		/// area that are drawn as strokes.
		/// </summary>
		const float minLineWidth = 0.5f;
		static PdfRectangle GetPageBoundingBox(PdfPage page) {
			return page.CropBox;
		}
		/// <summary>
		/// Runs the whole page content stream, then returns the collected objects together with the
		/// images smaller than 4096 pixels. Disposing the factory releases only its clip and
		/// text-clip state; the returned list stays usable.
		/// </summary>
		public static PdfDirectXPageInfo CreatePageInfo(PdfPage page, PdfDirectXRenderingContext context) {
			using (PdfDirectXObjectListFactory factory = new PdfDirectXObjectListFactory(page, context)) {
				factory.Execute();
				return new PdfDirectXPageInfo(factory.graphicsObjects, factory.smallImages);
			}
		}
		/// <summary>
		/// Does not call Execute. The annotation painter draws through this factory directly, so
		/// the list holds only what the annotation state painter produced.
		/// </summary>
		public static IList<IPdfDirectXObject> CreateAnnotationList(PdfPage page, PdfAnnotationState annotationState, IPdfViewerController controller, PdfRgbaColor highlightedFormFieldColor, PdfRenderMode renderMode, PdfDirectXRenderingContext context) {
			using (PdfDirectXObjectListFactory factory = new PdfDirectXObjectListFactory(page, context)) {
				PdfDirectXAnnotationPainter annotationPainter = new PdfDirectXAnnotationPainter(renderMode, factory);
				new PdfAnnotationStatePainter(annotationPainter, renderMode, controller, highlightedFormFieldColor).DrawAnnotationState(annotationState);
				return factory.graphicsObjects;
			}
		}
		/// <summary>
		/// Builds a child factory limited to the given box and records the commands into their own
		/// list. The state is cloned so that changes made by the commands do not leak back into the
		/// caller's state.
		/// </summary>
		static IList<IPdfDirectXObject> Type3AndPatternCreateCommandList(PdfDirectXObjectListFactory parentFactory, PdfRectangle boundingBox, PdfCommandList commands, PdfGraphicsState graphicsState) {
			using (PdfDirectXObjectListFactory factory = new PdfDirectXObjectListFactory(parentFactory, boundingBox, graphicsState.Clone())) {
				factory.Execute(commands);
				return factory.graphicsObjects;
			}
		}
		readonly Stack<PdfDirectXGraphicsState> graphicsStateStack = new Stack<PdfDirectXGraphicsState>();
		readonly IList<IPdfDirectXObject> graphicsObjects = new List<IPdfDirectXObject>();
		readonly PdfDirectXRenderingContext context;
		/// <summary>
		/// Shared by every nested factory of one page, so the commands of each Type 3 glyph are
		/// turned into objects once and reused for later occurrences.
		/// </summary>
		readonly IDictionary<PdfType3FontGlyph, IList<IPdfDirectXObject>> type3GlyphCache;
		readonly ISet<PdfImage> smallImages;
		/// <summary>
		/// Clip made from the bounding box under the starting matrix. Shading without its own box
		/// falls back to this clip's bounds.
		/// </summary>
		readonly PdfDirectXClipBuilder initalClipState;
		/// <summary>
		/// Snapshot of the starting state. Pattern matrices are combined with its matrix, not the
		/// current CTM, because PDF patterns are positioned relative to the default space of the
		/// content stream that uses them.
		/// </summary>
		readonly PdfGraphicsState patternGraphicsState;
		/// <summary>
		/// Object number of the page or form being interpreted. DrawForm skips a form with this
		/// number, so a form that invokes itself is not expanded again; Type 3 and pattern
		/// factories use -1.
		/// </summary>
		readonly int paintingObjectNumber;
		/// <summary>
		/// Direct2D-side clip and soft-mask state, separate from the inherited GraphicsState
		/// property that holds the PDF state.
		/// </summary>
		PdfDirectXGraphicsState graphicsState;
		/// <summary>
		/// Collects glyph outlines from clipping text modes inside one text object. It stays null
		/// until the first such string and is applied to the clip at EndText.
		/// </summary>
		D2D1Geometry textClipGeometry;
		/// <summary>
		/// The page variant clips to the crop box and takes the page's object number.
		/// </summary>
		PdfDirectXObjectListFactory(PdfPage page, PdfDirectXRenderingContext context) : base(page, GetPageBoundingBox(page)) {
			this.context = context;
			type3GlyphCache = new Dictionary<PdfType3FontGlyph, IList<IPdfDirectXObject>>();
			smallImages = new HashSet<PdfImage>();
			initalClipState = PdfDirectXClipBuilder.Create(context, BoundingBox, base.GraphicsState.TransformationMatrix, null);
			graphicsState = new PdfDirectXGraphicsState(initalClipState);
			patternGraphicsState = base.GraphicsState.CloneForTransparencyGroupRendering();
			paintingObjectNumber = page.ObjectNumber;
		}
		/// <summary>
		/// Type 3 and pattern variant: the clip is built without a parent clip, so the content is
		/// bounded only by its own box.
		/// </summary>
		PdfDirectXObjectListFactory(PdfDirectXObjectListFactory parentFactory, PdfRectangle boundingBox, PdfGraphicsState initalGraphicsState) : base(parentFactory.Page, boundingBox, initalGraphicsState) {
			context = parentFactory.context;
			smallImages = parentFactory.smallImages;
			type3GlyphCache = parentFactory.type3GlyphCache;
			initalClipState = PdfDirectXClipBuilder.Create(context, BoundingBox, base.GraphicsState.TransformationMatrix, null);
			graphicsState = new PdfDirectXGraphicsState(initalClipState);
			patternGraphicsState = base.GraphicsState.CloneForTransparencyGroupRendering();
			paintingObjectNumber = -1;
		}
		/// <summary>
		/// Form variant: the clip is the form BBox under the form's starting matrix, combined with
		/// the parent's clip.
		/// </summary>
		PdfDirectXObjectListFactory(PdfDirectXObjectListFactory parentFactory, PdfForm form, PdfGraphicsState initalGraphicsState, PdfDirectXClipBuilder parentClip) : base(parentFactory.Page, form.BBox, initalGraphicsState) {
			context = parentFactory.context;
			smallImages = parentFactory.smallImages;
			type3GlyphCache = parentFactory.type3GlyphCache;
			initalClipState = PdfDirectXClipBuilder.Create(context, BoundingBox, initalGraphicsState.TransformationMatrix, parentClip);
			graphicsState = new PdfDirectXGraphicsState(initalClipState);
			patternGraphicsState = initalGraphicsState.CloneForTransparencyGroupRendering();
			paintingObjectNumber = form.ObjectNumber;
		}
		PdfRectangle GetTransformedBoundingBox(PdfRectangle boundingBox) {
			return boundingBox == null ? null : GraphicsState.TransformationMatrix.TransformBoundingBox(boundingBox);
		}
		/// <summary>
		/// Maps the vector (LineWidth, 0) through the CTM with translation removed, because a width
		/// is a length, not a position. For example, width 1 under a 0.3 scale gives length 0.3,
		/// which is below 0.5, so the line counts as a hairline.
		/// </summary>
		bool IsHairline {
			get {
				PdfTransformationMatrix matrix = GraphicsState.TransformationMatrix;
				PdfTransformationMatrix noTranslationTransform = new PdfTransformationMatrix(matrix.A, matrix.B, matrix.C, matrix.D, 0, 0);
				PdfPoint transformedPoint = noTranslationTransform.Transform(GraphicsState.LineWidth, 0);
				return PdfMathUtils.CalcVectorLength(transformedPoint) < minLineWidth;
			}
		}
		/// <summary>
		/// Pushes the current state and continues with a clone, so changes made after the save
		/// cannot alter the saved copy.
		/// </summary>
		public override void SaveGraphicsState() {
			base.SaveGraphicsState();
			graphicsStateStack.Push(graphicsState);
			graphicsState = graphicsState.Clone();
		}
		/// <summary>
		/// An unbalanced restore keeps the current state. Otherwise the current state, which this
		/// factory owns, is disposed before the saved one replaces it.
		/// </summary>
		public override void RestoreGraphicsState() {
			base.RestoreGraphicsState();
			if(graphicsStateStack.Count > 0) {
				graphicsState.Dispose();
				graphicsState = graphicsStateStack.Pop();
			}
		}
		public override void DrawImage(PdfImage image) {
			// Width times height below 4096 pixels: 63×64 is added, while 64×64 is not.
			if(image.Width * image.Height < 4096)
				smallImages.Add(image);
			// An image fills the unit square of user space, so transforming (0,0,1,1) by the CTM
			// gives its bounds on the page.
			PdfRectangle boundingBox = graphicsState.GetClippedBounds(GetTransformedBoundingBox(new PdfRectangle(0, 0, 1, 1)));
			if(boundingBox != null)
				graphicsObjects.Add(new PdfDirectXImageObject(CreateAdapter(boundingBox, image.SMask != null ? PdfDirectXObjectStateAdapterFlags.UseSoftMask : PdfDirectXObjectStateAdapterFlags.None), image));
		}
		public override void DrawShading(PdfShading shading) {
			if(!graphicsState.ClipIsNotEmpty)
				return;
			// A shading without its own BBox paints the whole current clip, so the bounds fall
			// back to the initial clip.
			PdfRectangle boundingBox = graphicsState.GetClippedBounds(GetTransformedBoundingBox(shading.BoundingBox) ?? initalClipState.ClipBounds);
			if(boundingBox != null) {
				PdfDirectXObjectStateAdapter builder = new PdfDirectXObjectStateAdapter(this, boundingBox, PdfDirectXObjectStateAdapterFlags.None);
				graphicsObjects.Add(new PdfDirectXShadingObject(builder, shading));
			}
		}
		public override void FillPaths(bool useNonzeroWindingRule) {
			if(graphicsState.ClipIsNotEmpty) {
				PdfTransformationMatrix transformationMatrix = GraphicsState.TransformationMatrix;
				D2D1Geometry pathGeometry = context.CreateGeometry(Paths, false, useNonzeroWindingRule);
				PdfRectangle boundingBox = graphicsState.GetClippedBounds(pathGeometry.GetPdfBounds(transformationMatrix.ToD2DMatrix()));
				if(boundingBox != null) {
					PdfDirectXObjectStateAdapter builder = new PdfDirectXObjectStateAdapter(this, boundingBox, PdfDirectXObjectStateAdapterFlags.IgnoreAlpha);
					// A path whose transformed area is zero (flattening tolerance 0.25), such as a
					// rectangle of zero height, would be invisible as a fill. It is drawn as a
					// 0.5-wide hairline stroke instead.
					if(pathGeometry.ComputeArea(transformationMatrix.ToD2DMatrix(), 0.25f) == 0)
						graphicsObjects.Add(new PdfDirectXStrokeObject(builder, pathGeometry, CreateStrokeInfo(minLineWidth, true)));
					else
						graphicsObjects.Add(new PdfDirectXFillPathObject(builder, pathGeometry));
				}
				else
					pathGeometry.Dispose();
			}
		}
		/// <summary>
		/// For hairlines the requested width is replaced: width 0 becomes 0.5 and any other width
		/// becomes 1, so a 0.2 width that counts as a hairline is drawn at 1.
		/// </summary>
		PdfDirectXStrokeInfo CreateStrokeInfo(bool isHairline) {
			float lineWidth = (float)GraphicsState.LineWidth;
			if(isHairline)
				lineWidth = lineWidth == 0 ? minLineWidth : 1;
			return CreateStrokeInfo(lineWidth, isHairline);
		}
		PdfDirectXStrokeInfo CreateStrokeInfo(float lineWidth, bool isHairline) {
			return new PdfDirectXStrokeInfo(context.CreateStrokeStyle(GraphicsState, false), lineWidth, isHairline);
		}
		public override void StrokePaths() {
			if(!graphicsState.ClipIsNotEmpty)
				return;
			// A single straight segment at most 0.1 long in user space, such as a dot, gets a
			// thin-line object built from the segment's own box. If that box is clipped away,
			// control falls through to the general stroke path.
			if(Paths.Count == 1) {
				PdfLineSegment? lineSegment = Paths[0].ToLineSegment();
				if(lineSegment != null && lineSegment.Value.Length <= 0.1) {
					PdfRectangle boundingBox = graphicsState.GetClippedBounds(GraphicsState.TransformationMatrix.TransformBoundingBox(lineSegment.Value.BoundingBox));
					if(boundingBox != null) {
						graphicsObjects.Add(new PdfDirectXThinLineObject(CreateAdapter(boundingBox, PdfDirectXObjectStateAdapterFlags.UseStrokeBrush), lineSegment.Value, CreateStrokeInfo(IsHairline)));
						return;
					}
				}
			}
			// The geometry is created here, so CreateStrokeObject is told to dispose it when
			// nothing is drawn.
			IPdfDirectXObject strokeObject = CreateStrokeObject(context.CreateGeometry(Paths, true, false), true, false);
			if(strokeObject != null)
				graphicsObjects.Add(strokeObject);
		}
		PdfDirectXObjectStateAdapter CreateAdapter(PdfRectangle boundingBox, PdfDirectXObjectStateAdapterFlags flags) {
			return new PdfDirectXObjectStateAdapter(this, boundingBox, flags);
		}
		PdfDirectXObjectStateAdapter CreateAdapter(PdfRectangle boundingBox, PdfDirectXObjectStateAdapterFlags flags, PdfTransformationMatrix matrix) {
			return new PdfDirectXObjectStateAdapter(this, boundingBox, flags, matrix);
		}
		/// <summary>
		/// Bounds come from the geometry widened by the stroke width and style under the CTM, so
		/// the box includes the pen's thickness. Callers pass disposeGeometry false when the
		/// geometry belongs to a glyph run that is disposed elsewhere.
		/// </summary>
		IPdfDirectXObject CreateStrokeObject(D2D1Geometry strokeGeometry, bool disposeGeometry, bool ignoreSmask) {
			PdfGraphicsState pdfGraphicsState = GraphicsState;
			PdfTransformationMatrix transformationMatrix = pdfGraphicsState.TransformationMatrix;
			PdfDirectXStrokeInfo strokeInfo = CreateStrokeInfo(IsHairline);
			float strokeWidth = strokeInfo.LineWidth;
			PdfRectangle boundingBox = graphicsState.GetClippedBounds(strokeGeometry.GetWidenedBounds(strokeWidth, strokeInfo.StrokeStyle, transformationMatrix.ToD2DMatrix()).ToPdfRectangle());
			if(boundingBox != null) {
				PdfDirectXObjectStateAdapterFlags flags = PdfDirectXObjectStateAdapterFlags.UseStrokeBrush;
				if(ignoreSmask)
					flags |= PdfDirectXObjectStateAdapterFlags.IgnoreSoftMask;
				return new PdfDirectXStrokeObject(CreateAdapter(boundingBox, flags), strokeGeometry, strokeInfo);
			}
			if(disposeGeometry)
				strokeGeometry.Dispose();
			return null;
		}
		/// <summary>
		/// The matrix (1,0,0,-1,0,top+bottom) mirrors y inside the box: with bottom 10 and top 30,
		/// y=10 maps to 30. It is combined with the given matrix and the CTM. The object is added
		/// without a clip check.
		/// </summary>
		public void DrawComboBox(PdfTransformationMatrix matrix, PdfEditorSettings settings, IPdfViewerController controller, PdfRectangle boundingBox) {
			PdfTransformationMatrix transformationMatrix = PdfTransformationMatrix.Multiply(matrix, GraphicsState.TransformationMatrix);
			transformationMatrix = PdfTransformationMatrix.Multiply(new PdfTransformationMatrix(1, 0, 0, -1, 0, boundingBox.Top + boundingBox.Bottom), transformationMatrix);
			PdfRectangle pdfRectangle = transformationMatrix.TransformBoundingBox(boundingBox);
			graphicsObjects.Add(new PdfDirectXComboBoxObject(CreateAdapter(pdfRectangle, PdfDirectXObjectStateAdapterFlags.None, transformationMatrix), settings, controller, boundingBox));
		}
		protected override void ClipPaths() {
			graphicsState.IntersectClip(Paths, (bool)ClipUseNonZeroWindingRule, GraphicsState.TransformationMatrix);
		}
		/// <summary>
		/// PDF clipping text modes take effect only when the text object ends, so the collected
		/// outlines are intersected into the clip here and then cleared.
		/// </summary>
		public override void EndText() {
			base.EndText();
			if(textClipGeometry != null) {
				graphicsState.IntersectClip(textClipGeometry);
				textClipGeometry.Dispose();
			}
			textClipGeometry = null;
		}
		/// <summary>
		/// The first outline is stored already transformed by the CTM. Later outlines are unioned
		/// into it with the CTM applied to the new geometry only, so the accumulated clip stays in
		/// page space. The previous geometry is disposed by the using block.
		/// </summary>
		void CombineWithTextClip(D2D1Geometry geometry) {
			if(textClipGeometry != null) {
				D2D1PathGeometry combinedGeometry = context.CreatePathGeometry();
				using(textClipGeometry) {
					using(D2D1GeometrySink sink = combinedGeometry.Open()) {
						textClipGeometry.CombineWithGeometry(geometry, D2D1_COMBINE_MODE.UNION, GraphicsState.TransformationMatrix.ToD2DMatrix(), 0.25f, sink);
						sink.Close();
					}
				}
				textClipGeometry = combinedGeometry;
			}
			else {
				textClipGeometry = context.CreateTransformedGeometry(geometry, GraphicsState.TransformationMatrix.ToD2DMatrix());
			}
		}
		/// <summary>
		/// The glyph box comes from a leading set-cache-device command, or else from the font BBox.
		/// With no box, an empty box, a pattern fill or fill alpha other than 1, the base
		/// interpreter runs the glyph commands directly. Otherwise the commands are recorded once
		/// in glyph space and drawn with a solid brush of the current fill color.
		/// </summary>
		protected override void DrawType3Glyph(PdfType3FontGlyph glyph) {
			PdfType3Font font = GraphicsState.TextState.Font as PdfType3Font;
			if(font != null) {
				PdfRectangle boundingBox = font.FontBBox;
				PdfSetCacheDeviceCommand command = glyph.Commands[0] as PdfSetCacheDeviceCommand;
				if(command != null)
					boundingBox = command.BoundingBox;
				if(boundingBox == null || GraphicsState.NonStrokingColor.Pattern != null || boundingBox.Width == 0 || boundingBox.Height == 0 || GraphicsState.NonStrokingAlphaConstant != 1)
					base.DrawType3Glyph(glyph);
				else {
					IList<IPdfDirectXObject> objectList;
					if(!type3GlyphCache.TryGetValue(glyph, out objectList)) {
						// Recorded with a fresh graphics state and cached by glyph only, because
						// the color is supplied later by the brush.
						objectList = Type3AndPatternCreateCommandList(this, boundingBox, glyph.Commands, new PdfGraphicsState());
						type3GlyphCache.Add(glyph, objectList);
					}
					PdfRectangle fillBoundingBox = graphicsState.GetClippedBounds(GetTransformedBoundingBox(boundingBox));
					if(fillBoundingBox != null) {
						PdfDirectXObjectStateAdapter builder = new PdfDirectXObjectStateAdapter(this, fillBoundingBox, PdfDirectXObjectStateAdapterFlags.None);
						graphicsObjects.Add(new PdfDirectXType3GlyphObject(builder, objectList, boundingBox, new PdfDirectXSolidColorBrush(GraphicsState.NonStrokingColor.ToD2DColorF((float)GraphicsState.NonStrokingAlphaConstant))));
					}
				}
			}
		}
		/// <summary>
		/// Has a side effect: it sets the shared device context transform to text transform × CTM
		/// before asking Direct2D for world bounds.
		/// </summary>
		PdfRectangle GetGlyphRunBounds(PdfDirectXGlyphRun glyphRun) {
			D2D1DeviceContext renderTarget = context.D2D1Context;
			renderTarget.SetTransform(PdfTransformationMatrix.Multiply(glyphRun.TextTransform, GraphicsState.TransformationMatrix).ToD2DMatrix());
			return renderTarget.GetGlyphRunWorldBounds(new D2D_POINT_2F(), glyphRun.GlyphRun, DWRITE_MEASURING_MODE.NATURAL).ToPdfRectangle();
		}
		protected override void DrawString(PdfStringData stringData, double[] glyphAdvances) {
			if(!graphicsState.ClipIsNotEmpty)
				return;
			PdfTextState textState = GraphicsState.TextState;
			if(textState.RenderingMode == PdfTextRenderingMode.Invisible)
				return;
			PdfType3Font type3Font = textState.Font as PdfType3Font;
			if(type3Font != null)
				DrawType3FontString(stringData, glyphAdvances, type3Font);
			else {
				PdfDirectXGlyphRun glyphRun = context.CreateGlyphRun(GraphicsState.TextState, stringData, glyphAdvances);
				if(glyphRun != null)
					switch(textState.RenderingMode) {
						case PdfTextRenderingMode.Fill: {
								PdfDirectXFillTextObject textObject = CreateTextObject(glyphRun, false);
								// The fill is clipped away, so the glyph run is released and
								// nothing is drawn.
								if(textObject == null) {
									glyphRun.Dispose();
									goto case PdfTextRenderingMode.Invisible;
								}
								else
									graphicsObjects.Add(textObject);
								break;
							}
						case PdfTextRenderingMode.ClipFill:
							CombineWithTextClip(glyphRun.TextGeometry);
							goto case PdfTextRenderingMode.Fill;
						case PdfTextRenderingMode.FillStroke: {
								PdfDirectXFillTextObject textObject = CreateTextObject(glyphRun, true);
								if(textObject == null)
									goto case PdfTextRenderingMode.Stroke;
								// The geometry belongs to the glyph run held by the fill object,
								// so it is not disposed here. The soft mask is ignored on both
								// parts, and the combined object gets its own adapter using the
								// stroke bounds, which include the fill.
								IPdfDirectXObject strokeObject = CreateStrokeObject(glyphRun.TextGeometry, false, true);
								if(strokeObject != null) {
									PdfDirectXObjectStateAdapter container = new PdfDirectXObjectStateAdapter(this, strokeObject.BoundingBox, PdfDirectXObjectStateAdapterFlags.None);
									graphicsObjects.Add(new PdfDirectXFillAndSrokeTextObject(container, textObject, strokeObject));
								}
								else
									textObject.Dispose();
								break;
							}
						case PdfTextRenderingMode.ClipFillStroke:
							CombineWithTextClip(glyphRun.TextGeometry);
							goto case PdfTextRenderingMode.FillStroke;
						case PdfTextRenderingMode.ClipFillStrokeGlyphs:
							CombineWithTextClip(glyphRun.TextGeometry);
							glyphRun.Dispose();
							break;
						case PdfTextRenderingMode.Stroke: {
								IPdfDirectXObject strokeObject = CreateStrokeObject(glyphRun.TextGeometry, true, false);
								if(strokeObject == null)
									goto case PdfTextRenderingMode.Invisible;
								else
									graphicsObjects.Add(strokeObject);
								break;
							}
						case PdfTextRenderingMode.ClipStroke:
							CombineWithTextClip(glyphRun.TextGeometry);
							goto case PdfTextRenderingMode.Stroke;
						case PdfTextRenderingMode.Invisible:
							return;
					}
			}
		}
		/// <summary>
		/// Returns null when the glyph run bounds lie outside the clip, and callers then release
		/// the run.
		/// </summary>
		PdfDirectXFillTextObject CreateTextObject(PdfDirectXGlyphRun glyphRun, bool ignoreSMask) {
			PdfRectangle boundingBox = graphicsState.GetClippedBounds(GetGlyphRunBounds(glyphRun));
			if(boundingBox != null) {
				PdfDirectXObjectStateAdapterFlags flags = PdfDirectXObjectStateAdapterFlags.IgnoreAlpha | PdfDirectXObjectStateAdapterFlags.CopyClipBackground;
				if(ignoreSMask)
					flags |= PdfDirectXObjectStateAdapterFlags.IgnoreSoftMask;
				PdfDirectXObjectStateAdapter builder = new PdfDirectXObjectStateAdapter(this, boundingBox, flags);
				return new PdfDirectXFillTextObject(builder, glyphRun);
			}
			return null;
		}
		/// <summary>
		/// The form is recorded by a nested factory that starts from a clone of the PDF state and
		/// uses the current clip as its parent clip. If Create yields no object, the list is
		/// disposed here because nothing else owns it.
		/// </summary>
		public override void DrawForm(PdfForm form) {
			if(form.ObjectNumber == paintingObjectNumber)
				return;
			if(graphicsState.ClipIsNotEmpty) {
				PdfDirectXObjectList formList = CreateFormList(form, GraphicsState.Clone(), graphicsState.ClipState);
				PdfDirectXFormObject graphicsObject = PdfDirectXFormObject.Create(formList);
				if(graphicsObject != null)
					graphicsObjects.Add(graphicsObject);
				else if(formList != null)
					formList.Dispose();
			}
		}
		/// <summary>
		/// Like DrawForm, but the nested state is prepared for group rendering and the result is
		/// wrapped with the group's Isolated flag.
		/// </summary>
		public override void DrawTransparencyGroup(PdfGroupForm form) {
			if(graphicsState.ClipIsNotEmpty) {
				PdfDirectXObjectList formList = CreateFormList(form, GraphicsState.CloneForTransparencyGroupRendering(), graphicsState.ClipState);
				PdfDirectXFormObject formObject = PdfDirectXFormObject.Create(formList);
				if(formObject != null) {
					PdfDirectXObjectStateAdapter adapter = new PdfDirectXObjectStateAdapter(this, formObject.BoundingBox, PdfDirectXObjectStateAdapterFlags.None);
					graphicsObjects.Add(new PdfDirectXTransparencyGroupObject(adapter, formObject, form.Group.Isolated));
				}
				else if(formList != null)
					formList.Dispose();
			}
		}
		/// <summary>
		/// Only soft-mask changes are copied into the Direct2D state; other properties are read
		/// from the PDF state when needed.
		/// </summary>
		protected override void UpdateGraphicsState(PdfGraphicsStateChange change) {
			if((change & PdfGraphicsStateChange.SoftMask) != 0)
				graphicsState.UpdateSoftMask(GraphicsState);
		}
		/// <summary>
		/// Releases the initial clip, the current and stacked states, and any pending text clip.
		/// The recorded objects are left alone because they are returned to callers.
		/// </summary>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if(disposing) {
				initalClipState.Dispose();
				graphicsState.Dispose();
				foreach(PdfDirectXGraphicsState gState in graphicsStateStack)
					gState.Dispose();
				if(textClipGeometry != null)
					textClipGeometry.Dispose();
			}
		}
		/// <summary>
		/// The state is cloned again so that putting the form matrix ahead of the CTM does not
		/// change the caller's copy. The form BBox is clipped before its commands run.
		/// </summary>
		PdfDirectXObjectList CreateFormList(PdfForm form, PdfGraphicsState initalGraphicsState, PdfDirectXClipBuilder initalClip) {
			initalGraphicsState = initalGraphicsState.Clone();
			initalGraphicsState.TransformationMatrix = PdfTransformationMatrix.Multiply(form.Matrix, initalGraphicsState.TransformationMatrix);
			using(PdfDirectXObjectListFactory factory = new PdfDirectXObjectListFactory(this, form, initalGraphicsState, initalClip)) {
				factory.ClipRectangle(form.BBox);
				factory.Execute(form.Commands);
				return new PdfDirectXObjectList(factory.graphicsObjects);
			}
		}
		#region IPdfDirectXObjectStateContainer
		PdfGraphicsState IPdfDirectXObjectStateContainer.GraphicsState { get { return GraphicsState; } }
		/// <summary>
		/// A null color gives no brush. For a tiling pattern, one cell is recorded with an identity
		/// matrix, because its placement comes from the pattern matrix × the base matrix kept in
		/// the pattern info.
		/// </summary>
		IPdfDirectXBrush IPdfDirectXObjectStateContainer.CreateBrush(PdfColor brushColor, double alpha) {
			if(brushColor == null)
				return null;
			PdfTilingPattern tilingPattern = brushColor.Pattern as PdfTilingPattern;
			if(tilingPattern != null) {
				PdfGraphicsState graphicsState = patternGraphicsState.Clone();
				graphicsState.TransformationMatrix = PdfTransformationMatrix.Identity;
				// An uncolored pattern takes its color from the brush color's components, used for
				// both fill and stroke.
				if(!tilingPattern.Colored) {
					PdfColor color = new PdfColor(brushColor.Components);
					graphicsState.NonStrokingColor = color;
					graphicsState.StrokingColor = color;
				}
				PdfTransformationMatrix matrix = PdfTransformationMatrix.Multiply(tilingPattern.Matrix, patternGraphicsState.TransformationMatrix);
				// A pattern without its own BBox falls back to this factory's bounding box.
				IList<IPdfDirectXObject> commands = Type3AndPatternCreateCommandList(this, tilingPattern.BoundingBox ?? BoundingBox, tilingPattern.Commands, graphicsState);
				PdfTilingPatternInfo patternInfo = new PdfTilingPatternInfo(commands, tilingPattern.BoundingBox, tilingPattern.XStep, tilingPattern.YStep, matrix);
				return new PdfDirectXTilingPatternBrush(patternInfo, (float)alpha);
			}
			PdfShadingPattern shadingPattern = brushColor.Pattern as PdfShadingPattern;
			if(shadingPattern != null) {
				PdfShadingPatternInfo patternInfo = new PdfShadingPatternInfo(shadingPattern.Shading, PdfTransformationMatrix.Multiply(shadingPattern.Matrix, patternGraphicsState.TransformationMatrix));
				return new PdfDirectXShadingPatternBrush(patternInfo, (float)alpha);
			}
			return new PdfDirectXSolidColorBrush(brushColor.ToD2DColorF((float)alpha));
		}
		IPdfDirectXGraphicsObjectClip IPdfDirectXObjectStateContainer.GetClip(bool copyBackground) {
			return graphicsState.ClipState.CreateObjectClip(copyBackground);
		}
		PdfDirectXSoftMaskInfo IPdfDirectXObjectStateContainer.GetSoftMask() {
			// Null when the state has no soft-mask container.
			return graphicsState.SoftMaskContainer?.GetSoftMask(this);
		}
		#endregion
		/// <summary>
		/// Records the mask group through a nested form factory with the container's saved state
		/// and no parent clip. The bounds are the group BBox under that state's matrix, and the
		/// luminosity flag comes from the mask's type.
		/// </summary>
		PdfDirectXSoftMaskInfo IPdfDirectXSoftMaskBuilder.CreateSoftMaskInfo(PdfDirectXSoftMaskInfoContainer container) {
			PdfCustomSoftMask softMask = container.SoftMask;
			PdfGraphicsState initialState = container.InitialState;
			PdfDirectXObjectList maskCommands = CreateFormList(softMask.TransparencyGroup, initialState, null);
			return new PdfDirectXSoftMaskInfo(maskCommands, softMask.TransparencyGroup.Group, softMask is PdfLuminositySoftMask, initialState.TransformationMatrix.TransformBoundingBox(softMask.TransparencyGroup.BBox));
		}
	}
}
