/*
 * Gives a DirectX object the rendering state it needs, such as clip, soft mask, brush, alpha,
 * blend mode and transform, read from a shared state container and filtered by flags. Bounding box
 * and transform are fixed at construction. Alpha, blend mode, clip, soft mask and brush are read
 * from the container on each call.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing.DirectX {
    public class PdfDirectXObjectStateAdapter {
        readonly IPdfDirectXObjectStateContainer stateContainer;
        readonly PdfDirectXObjectStateAdapterFlags flags;
        readonly PdfRectangle boundingBox;
        readonly PdfTransformationMatrix transformationMatrix;

        public PdfRectangle BoundingBox { get { return boundingBox; } }
        /// <summary>
        /// IgnoreAlpha forces full opacity; otherwise the non-stroking alpha constant is used,
        /// converted to float.
        /// </summary>
        public float Alpha { get { return HasFlag(PdfDirectXObjectStateAdapterFlags.IgnoreAlpha) ? 1 : (float)stateContainer.GraphicsState.NonStrokingAlphaConstant; } }
        public PdfBlendMode BlendMode { get { return stateContainer.GraphicsState.BlendMode; } }
        public PdfTransformationMatrix Transform { get { return transformationMatrix; } }


        public PdfDirectXObjectStateAdapter(IPdfDirectXObjectStateContainer stateContainer, PdfRectangle boundingBox, PdfDirectXObjectStateAdapterFlags flags, PdfTransformationMatrix matrix) {
            this.stateContainer = stateContainer;
            this.flags = flags;
            this.boundingBox = boundingBox;
            transformationMatrix = matrix;
        }
        /// <summary>
        /// Uses the transformation matrix that the container's graphics state holds when this
        /// constructor runs.
        /// </summary>
        public PdfDirectXObjectStateAdapter(IPdfDirectXObjectStateContainer stateContainer, PdfRectangle boundingBox, PdfDirectXObjectStateAdapterFlags flags) 
            : this(stateContainer, boundingBox, flags, stateContainer.GraphicsState.TransformationMatrix) {
            this.stateContainer = stateContainer;
            this.flags = flags;
            this.boundingBox = boundingBox;
        }

        public IPdfDirectXGraphicsObjectClip GetClip() {
            return stateContainer.GetClip(HasFlag(PdfDirectXObjectStateAdapterFlags.CopyClipBackground));
        }
        public PdfDirectXSoftMaskInfo GetSoftMask() {
            return HasFlag(PdfDirectXObjectStateAdapterFlags.IgnoreSoftMask) ? null : stateContainer.GetSoftMask();
        }
        public IPdfDirectXBrush GetBrush() {
            PdfGraphicsState gs = stateContainer.GraphicsState;
            if(HasFlag(PdfDirectXObjectStateAdapterFlags.UseStrokeBrush))
                return stateContainer.CreateBrush(gs.StrokingColor, gs.StrokingAlphaConstant);
            // A brush is created only when the fill differs from the default: the default color at
            // alpha 0.5 still gets a brush, while the default color at alpha 1 returns null.
            if(!gs.IsDefaultNonStrokingColor || gs.NonStrokingAlphaConstant != 1)
                return stateContainer.CreateBrush(gs.NonStrokingColor, gs.NonStrokingAlphaConstant);
            return null;
        }
        protected bool HasFlag(PdfDirectXObjectStateAdapterFlags flag) {
            // True only when every bit of the given flag is also set in flags.
            return (flags & flag) == flag;
        }
    }
}
