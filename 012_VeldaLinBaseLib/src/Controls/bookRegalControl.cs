/*
 * Shows one page of book records as cover images on textured shelf boards. Reload starts a
 * background thread that counts the records matching CriteriaQuery, sets TotalPages, and fetches
 * one page sorted by title. It then loads and scales each cover, swaps the cover list under a
 * lock, and sends a repaint and PageChanged back to the UI thread. OnPaint lays the covers out row
 * by row and records their rectangles, which OnMouseClick searches to raise MediumClicked with the
 * record ID. The page size follows from the control's size, so a resize can reload the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Controls
{
    public class mediumClickedEventArgs : EventArgs
    {
        public int MedienId { get; set; }
    }

    public class pageChangedEventArgs : EventArgs
    {
        public int CurrentPage { get; set; }
        public int MaxPages { get; set; }
    }

    public class workInProgressEventArgs : EventArgs
    {
        public bool Busy { get; set; }
        /// <summary>
        /// Counts for the page being loaded: while busy, ItemsRemaining counts down from the page's
        /// cover count to 1, and the final report sends 0 with Busy false.
        /// </summary>
        public int TotalItems { get; set; }
        public int ItemsRemaining { get; set; }
    }

    /// <summary>
    /// The virtual bookshelf: the media matching CriteriaQuery, a page at a time, as covers on
    /// shelf boards. Covers come from ImagePath\Medien\{GUID}.jpg, EmptyImage stands in for a
    /// missing one. A click on a cover raises MediumClicked.
    /// </summary>
    public class bookRegalControl : Control
    {
        public delegate void dMediumClicked(object sender, mediumClickedEventArgs e);
        public delegate void dPageChanged(object sender, pageChangedEventArgs e);
        public delegate void dWorkInProgress(object sender, workInProgressEventArgs e);

        public event dMediumClicked MediumClicked;
        public event dPageChanged PageChanged;
        public event dWorkInProgress WorkInProgress;

        /// <summary>
        /// Size of a cover on the shelf.
        /// </summary>
        public static Size BookImageSize { get; } = new Size(90, 130);

        /// <summary>
        /// Pixels between covers and at the grid edge; together with BoardHeight it sets Columns,
        /// Rows and the paint layout, so changing it changes the page size.
        /// </summary>
        private const int Gap = 24;
        private const int BoardHeight = 18;

        /// <summary>
        /// Covers of the current page as record ID and image, in fetch order; the loader thread
        /// replaces them under _lock, and OnPaint and OnMouseClick read them under it.
        /// </summary>
        private readonly List<KeyValuePair<int, Image>> _covers = new List<KeyValuePair<int, Image>>();
        /// <summary>
        /// Rebuilt on every paint in the same order as _covers, so a click finds its cover by
        /// position in this list.
        /// </summary>
        private readonly List<Rectangle> _coverBounds = new List<Rectangle>();
        private readonly object _lock = new object();
        private Thread _loader;
        private drawStyle _drawStyle;

        public bookRegalControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(BookCoverType.SchattenTyp1)]
        public BookCoverType BookCoverTypeForCovers { get; set; }

        public drawStyle ControlDrawStyle
        {
            get { return _drawStyle; }
            set { _drawStyle = value; Invalidate(); }
        }

        [Browsable(false), DefaultValue(null)]
        public CriteriaOperator CriteriaQuery
        {
            get { return _criteria; }
            // A new query (the form's quick search) shows its first page at once.
            set { _criteria = value; CurrentPage = 0; if (IsHandleCreated) Reload(); }
        }

        private CriteriaOperator _criteria;

        [DefaultValue(0)]
        public int CurrentPage { get; set; }

        [DefaultValue(0)]
        public int TotalPages { get; set; }

        public Image EmptyImage { get; set; }

        [DefaultValue(false)]
        public bool FullscreenMode { get; set; }

        [DefaultValue(null)]
        public string ImagePath { get; set; }

        /// <summary>
        /// Reload checks this and starts no second loader while it is true.
        /// </summary>
        public bool IsThreadBusy => _loader != null && _loader.IsAlive;

        /// <summary>
        /// Example: a width of 600 gives (600 - 24) / (90 + 24) = 5 columns; there is at least one
        /// column even when the control is narrower than a cover.
        /// </summary>
        private int Columns => Math.Max(1, (ClientSize.Width - Gap) / (BookImageSize.Width + Gap));

        /// <summary>
        /// Each row takes a cover, a gap and a board: a height of 400 gives (400 - 24) / (130 + 24
        /// + 18) = 2 rows, so that example page holds 10 covers.
        /// </summary>
        private int Rows => Math.Max(1, (ClientSize.Height - Gap) / (BookImageSize.Height + Gap + BoardHeight));

        private int PageSize => Columns * Rows;

        public void NextPage()
        {
            // TotalPages comes from the last finished load, so while it is still 0 no page step
            // happens.
            if (CurrentPage + 1 < TotalPages)
            {
                CurrentPage++;
                Reload();
            }
        }

        /// <summary>
        /// Goes back one page.
        /// </summary>
        public void LastPage()
        {
            if (CurrentPage > 0)
            {
                CurrentPage--;
                Reload();
            }
        }

        /// <summary>
        /// Loads the current page anew in the background.
        /// </summary>
        public void Reload()
        {
            // A call made while a load runs returns at once and queues nothing.
            if (IsThreadBusy)
            {
                return;
            }
            // Page size and criteria are captured here on the UI thread, so the loader keeps these
            // values even if the control is resized or the query changes meanwhile.
            int pageSize = PageSize;
            CriteriaOperator criteria = CriteriaQuery;
            _loader = new Thread(() => LoadPage(criteria, pageSize)) { IsBackground = true };
            _loader.Start();
        }

        private void LoadPage(CriteriaOperator criteria, int pageSize)
        {
            var covers = new List<KeyValuePair<int, Image>>();
            try
            {
                using (var session = new Session())
                {
                    int total = Convert.ToInt32(session.Evaluate(typeof(dboBook), CriteriaOperator.Parse("Count()"), criteria));
                    // Ceiling division: 23 records at 10 per page give (23 + 9) / 10 = 3 pages,
                    // and no records still give one page.
                    TotalPages = Math.Max(1, (total + pageSize - 1) / pageSize);
                    // Pulls the page back into range when the result shrank: page index 5 of a
                    // query that now has 3 pages becomes 2.
                    CurrentPage = Math.Min(CurrentPage, TotalPages - 1);
                    // The fixed title order and the skip of whole pages make each page index map
                    // to the same slice of the result.
                    var books = new XPCollection<dboBook>(session, criteria, new SortProperty("Titel", DevExpress.Xpo.DB.SortingDirection.Ascending))
                    {
                        SkipReturnedObjects = CurrentPage * pageSize,
                        TopReturnedObjects = pageSize
                    };
                    var list = books.ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        Report(true, list.Count, list.Count - i);
                        covers.Add(new KeyValuePair<int, Image>(list[i].ID, LoadCover(list[i])));
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure, whatever covers were loaded so far still replace the shelf
                // below.
                Manager.LogError(nameof(bookRegalControl), nameof(LoadPage), ex);
            }
            lock (_lock)
            {
                // Old images are disposed before they are dropped, except the shared EmptyImage,
                // which later pages keep using.
                foreach (var cover in _covers)
                {
                    if (!ReferenceEquals(cover.Value, EmptyImage))
                    {
                        cover.Value?.Dispose();
                    }
                }
                _covers.Clear();
                _covers.AddRange(covers);
            }
            Report(false, covers.Count, 0);
            // Painting and PageChanged must run on the UI thread, hence BeginInvoke; the event
            // gets a one-based page number.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    Invalidate();
                    PageChanged?.Invoke(this, new pageChangedEventArgs { CurrentPage = CurrentPage + 1, MaxPages = TotalPages });
                }));
            }
        }

        private Image LoadCover(dboBook book)
        {
            // Without an ImagePath or GUID, or when the file is missing, the shared EmptyImage is
            // used.
            if (!string.IsNullOrEmpty(ImagePath) && !string.IsNullOrEmpty(book.GUID))
            {
                string file = Path.Combine(ImagePath, "Medien", book.GUID + ".jpg");
                if (File.Exists(file))
                {
                    // The file image is disposed once ImageResizing has returned its result.
                    using (Image image = Image.FromFile(file))
                    {
                        return ImageTools.ImageTools.ImageResizing(image, BookImageSize.Width, BookImageSize.Height, false, true, true);
                    }
                }
            }
            return EmptyImage;
        }

        private void Report(bool busy, int total, int remaining)
        {
            // Raised on the loader thread, so a handler that touches controls has to marshal to
            // the UI thread itself.
            WorkInProgress?.Invoke(this, new workInProgressEventArgs { Busy = busy, TotalItems = total, ItemsRemaining = remaining });
        }

        private Image Texture
        {
            get
            {
                switch (_drawStyle)
                {
                    case drawStyle.CorkBord: return BaseLib.Images.corkTexture;
                    case drawStyle.Wood2: return BaseLib.Images.wood2Texture;
                    case drawStyle.Wood3: return BaseLib.Images.wood3Texture;
                    case drawStyle.MetalLatif: return BaseLib.Images.metalTexture;
                    default: return BaseLib.Images.woodTexture;
                }
            }
        }

        private Image Board => _drawStyle == drawStyle.MetalLatif ? BaseLib.Images.metalPlankFront : BaseLib.Images.woodPlankFront;

        protected override void OnPaint(PaintEventArgs e)
        {
            Image texture = Texture;
            if (texture != null)
            {
                using (var brush = new TextureBrush(texture))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            else
            {
                e.Graphics.Clear(Color.BurlyWood);
            }
            lock (_lock)
            {
                _coverBounds.Clear();
                // Boards are drawn for every row, even when the page has fewer covers.
                for (int row = 0; row < Rows; row++)
                {
                    // Example: row 1 starts at 24 + 1 × (130 + 24 + 18) = 196, and its board sits
                    // right below the cover at 326.
                    int top = Gap + row * (BookImageSize.Height + Gap + BoardHeight);
                    var board = new Rectangle(0, top + BookImageSize.Height, ClientSize.Width, BoardHeight);
                    if (Board != null)
                    {
                        e.Graphics.DrawImage(Board, board);
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.SaddleBrown, board);
                    }
                    for (int column = 0; column < Columns; column++)
                    {
                        int index = row * Columns + column;
                        // Slots past the last cover stay empty: the last page of 23 records at 10
                        // per page shows 3 covers.
                        if (index >= _covers.Count)
                        {
                            continue;
                        }
                        var bounds = new Rectangle(Gap + column * (BookImageSize.Width + Gap), top, BookImageSize.Width, BookImageSize.Height);
                        using (var shadow = new SolidBrush(Color.FromArgb(90, Color.Black)))
                        {
                            e.Graphics.FillRectangle(shadow, new Rectangle(bounds.X + 5, bounds.Y + 5, bounds.Width, bounds.Height));
                        }
                        Image cover = _covers[index].Value;
                        if (cover != null)
                        {
                            e.Graphics.DrawImage(cover, bounds);
                        }
                        // Bounds are added only for drawn slots and in index order, which keeps
                        // them aligned with _covers.
                        _coverBounds.Add(bounds);
                    }
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            lock (_lock)
            {
                // Takes the first rectangle containing the point; a click on a board or a gap hits
                // none and raises nothing.
                int index = _coverBounds.FindIndex(bounds => bounds.Contains(e.Location));
                if (index >= 0 && index < _covers.Count)
                {
                    MediumClicked?.Invoke(this, new mediumClickedEventArgs { MedienId = _covers[index].Key });
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>The shelf fills itself when it is first shown; its form only calls Reload to refresh it.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode)
            {
                Reload();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Reloads when the number of covers shown differs from what now fits, which is also
            // the case for a short last page; an empty shelf or a running load is left alone.
            if (_covers.Count > 0 && _covers.Count != PageSize && !IsThreadBusy)
            {
                Reload();
            }
        }
    }
}
