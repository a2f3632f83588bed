// Stand-in for the DevExpress XtraWizard wizard (WizardControl, WelcomeWizardPage, WizardPage,
// CompletionWizardPage and their events). The control is a Windows Forms Panel that shows one
// page at a time under a header with the page's title and description (a welcome or completion
// page beside the side image), over a row of Help, Back, Next (Finish on the completion page)
// and Cancel buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// Pages join through Pages.AddRange, which parents them to the control and calls ShowPage.
    /// Back and Next go through Move and GoTo, which raise SelectedPageChanging, where a handler
    /// can cancel or swap the target page, before they show the page and raise SelectedPageChanged.
    /// ShowPage, UpdateHeader and UpdateButtons read SelectedPage, which falls back to the first
    /// page until one is chosen, and the page setters call them back through the Parent link. Next
    /// on a completion page raises FinishClick instead of moving.
    /// </summary>
    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);
    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage; Page = page; Direction = direction;
        }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; protected set; }
        public Direction Direction { get; }
    }

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
            : base(prevPage, page, direction) { }
        public new BaseWizardPage Page { get { return base.Page; } set { base.Page = value; } }
        public bool Cancel { get; set; }
    }

    public class WizardButtonClickEventArgs : EventArgs
    {
        public WizardButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        public CustomizeCommandButtonsEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
    }

    public abstract class BaseWizardPage : Panel
    {
        bool _allowBack = true, _allowNext = true, _allowCancel = true;
        string _proceedText = "";

        protected BaseWizardPage() { Dock = DockStyle.Fill; }

        internal WizardControl Wizard { get { return Parent as WizardControl; } }

        public bool AllowBack { get { return _allowBack; } set { _allowBack = value; Wizard?.UpdateButtons(); } }
        public bool AllowNext { get { return _allowNext; } set { _allowNext = value; Wizard?.UpdateButtons(); } }
        public bool AllowCancel { get { return _allowCancel; } set { _allowCancel = value; Wizard?.UpdateButtons(); } }
        public string ProceedText { get { return _proceedText; } set { _proceedText = value; Wizard?.UpdateHeader(); } }

        public override string Text { get { return base.Text; } set { base.Text = value; Wizard?.UpdateHeader(); } }
    }

    public class WizardPage : BaseWizardPage
    {
        string _descriptionText = "";
        public string DescriptionText { get { return _descriptionText; } set { _descriptionText = value; Wizard?.UpdateHeader(); } }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        string _introductionText = "";
        public string IntroductionText { get { return _introductionText; } set { _introductionText = value; Wizard?.UpdateHeader(); } }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        string _finishText = "";
        public string FinishText { get { return _finishText; } set { _finishText = value; Wizard?.UpdateHeader(); } }
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        readonly WizardControl _wizard;
        readonly List<BaseWizardPage> _pages = new List<BaseWizardPage>();
        internal WizardPageCollection(WizardControl wizard) { _wizard = wizard; }

        public int Count { get { return _pages.Count; } }
        public BaseWizardPage this[int index] { get { return _pages[index]; } }
        public int IndexOf(BaseWizardPage page) { return _pages.IndexOf(page); }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var p in pages)
            {
                _pages.Add(p);
                if (p.Parent != _wizard) _wizard.Controls.Add(p);
            }
            _wizard.ShowPage();
        }

        public IEnumerator<BaseWizardPage> GetEnumerator() { return _pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _pages.GetEnumerator(); }
    }

    public class WizardControl : Panel, System.ComponentModel.ISupportInitialize
    {
        // The designer brackets its settings with these; the wizard needs no deferred work.
        public void BeginInit() { }
        public void EndInit() { }

        readonly Panel _buttons, _header;
        readonly Label _title, _description, _proceed;
        readonly PictureBox _headerImage, _sideImage;
        readonly Button _back, _next, _cancel, _help;
        BaseWizardPage _selected;
        bool _helpVisible;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            _buttons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            // The button captions are fixed German text here, unlike DevExpress, which takes them
            // from its localizer in the current language.
            _help = new Button { Text = "Hilfe", Width = 80, Location = new Point(10, 10), Visible = false };
            _cancel = new Button { Text = "Abbrechen", Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            _next = new Button { Text = "Weiter >", Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            _back = new Button { Text = "< Zurück", Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            _buttons.Controls.AddRange(new Control[] { _help, _back, _next, _cancel });
            _buttons.Resize += (s, e) => PlaceButtons();
            _header = new Panel { Dock = DockStyle.Top, Height = 70, BackColor = SystemColors.Window };
            _title = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold), Padding = new Padding(8, 6, 0, 0) };
            _description = new Label { Dock = DockStyle.Fill, Padding = new Padding(20, 2, 0, 0) };
            _headerImage = new PictureBox { Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.CenterImage };
            _header.Controls.AddRange(new Control[] { _description, _title, _headerImage });
            _proceed = new Label { Dock = DockStyle.Bottom, Height = 24, Padding = new Padding(8, 0, 0, 0) };
            _sideImage = new PictureBox { Dock = DockStyle.Left, Width = 164 };
            Controls.AddRange(new Control[] { _proceed, _header, _sideImage, _buttons });
            _back.Click += (s, e) => Move(-1);
            _next.Click += (s, e) => { if (_selected is CompletionWizardPage) Finish(); else Move(1); };
            _cancel.Click += (s, e) =>
            {
                // Unless a handler cancels, the wizard closes the modal form it is on.
                var args = new CancelEventArgs();
                CancelClick?.Invoke(this, args);
                var form = FindForm();
                if (!args.Cancel && form != null && form.Modal) form.DialogResult = DialogResult.Cancel;
            };
            _help.Click += (s, e) => HelpClick?.Invoke(this, new WizardButtonClickEventArgs(_selected));
            PlaceButtons();
        }

        public WizardPageCollection Pages { get; }
        public Image Image { get { return _sideImage.Image; } set { _sideImage.Image = value; } }
        public Image HeaderImage { get { return _headerImage.Image; } set { _headerImage.Image = value; } }
        /// <summary>
        /// ImageLayout is kept but nothing reads it, so the side image box keeps its default size
        /// mode whatever is set, unlike DevExpress, where it lays out the side image.
        /// </summary>
        public ImageLayout ImageLayout { get; set; }
        public int ImageWidth { get { return _sideImage.Width; } set { _sideImage.Width = value; } }
        public bool HelpVisible { get { return _helpVisible; } set { _helpVisible = value; _help.Visible = value; } }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardButtonClickEventHandler HelpClick;
        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;

        public BaseWizardPage SelectedPage
        {
            get { return _selected ?? Pages.FirstOrDefault(); }
            set { GoTo(value, Pages.IndexOf(value) < Pages.IndexOf(SelectedPage) ? Direction.Backward : Direction.Forward); }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(SelectedPage); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        void PlaceButtons()
        {
            int x = _buttons.Width - 10;
            foreach (var b in new[] { _cancel, _next, _back })
            {
                x -= b.Width;
                b.Location = new Point(x, 10);
                x -= 6;
            }
        }

        void Move(int step)
        {
            int i = Pages.IndexOf(SelectedPage) + step;
            if (i < 0 || i >= Pages.Count) return;
            GoTo(Pages[i], step > 0 ? Direction.Forward : Direction.Backward);
        }

        void Finish()
        {
            FinishClick?.Invoke(this, new CancelEventArgs());
        }

        void GoTo(BaseWizardPage page, Direction direction)
        {
            var prev = SelectedPage;
            if (page == null || page == prev) return;
            var changing = new WizardPageChangingEventArgs(prev, page, direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel || changing.Page == null) return;
            _selected = changing.Page;
            ShowPage();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, _selected, direction));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage)
            {
                e.Control.BringToFront();
                e.Control.Visible = e.Control == SelectedPage;
            }
        }

        /// <summary>Shows the selected page, its header and the buttons it allows.</summary>
        internal void ShowPage()
        {
            var page = SelectedPage;
            foreach (var p in Controls.OfType<BaseWizardPage>()) p.Visible = p == page;
            page?.BringToFront();
            UpdateHeader();
            UpdateButtons();
        }

        internal void UpdateHeader()
        {
            var page = SelectedPage;
            bool exterior = page is WelcomeWizardPage || page is CompletionWizardPage;
            _sideImage.Visible = exterior;
            _headerImage.Visible = !exterior;
            _header.BackColor = exterior ? BackColor : SystemColors.Window;
            _header.Height = exterior ? 90 : 70;
            _title.Text = page?.Text ?? "";
            _description.Text = page is WizardPage ? ((WizardPage)page).DescriptionText
                : page is WelcomeWizardPage ? ((WelcomeWizardPage)page).IntroductionText
                : page is CompletionWizardPage ? ((CompletionWizardPage)page).FinishText : "";
            _proceed.Text = exterior ? page.ProceedText : "";
            _proceed.Visible = exterior && !string.IsNullOrEmpty(page.ProceedText);
        }

        internal void UpdateButtons()
        {
            var page = SelectedPage;
            if (page == null) return;
            int i = Pages.IndexOf(page);
            bool completion = page is CompletionWizardPage;
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(page));
            _back.Enabled = page.AllowBack && i > 0;
            _next.Enabled = page.AllowNext && (completion || i < Pages.Count - 1);
            _next.Text = completion ? "Fertig stellen" : "Weiter >";
            _cancel.Enabled = page.AllowCancel;
        }
    }
}
