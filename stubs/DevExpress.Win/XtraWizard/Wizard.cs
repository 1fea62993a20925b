// Stand-in for DevExpress.XtraWizard: a WizardControl shows one page at a time with Back/Next(Finish)/Cancel buttons and raises the page and navigation events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    public enum NavigationMode { Sequential, Stacked }
    public enum Direction { Forward, Backward }
    public enum WizardStyle { Wizard97, WizardAero }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
        public MessageBoxIcon ErrorIconType { get; set; } = MessageBoxIcon.Error;
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public new BaseWizardPage Page { get => page ?? base.Page; set => page = value; }
        private BaseWizardPage page;
        public bool Cancel { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>A page of a WizardControl: a panel with the navigation permissions and page events.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseWizardPage : Panel
    {
        private bool allowBack = true, allowNext = true, allowCancel = true, allowFinish = true;

        public BaseWizardPage() { Visible = false; SetStyle(ControlStyles.ResizeRedraw, true); }

        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageCommit;
        public event EventHandler PageInit;
        public event EventHandler PageRollback;

        public bool AllowBack { get => allowBack; set { allowBack = value; Owner?.UpdateButtons(); } }
        public bool AllowNext { get => allowNext; set { allowNext = value; Owner?.UpdateButtons(); } }
        public bool AllowCancel { get => allowCancel; set { allowCancel = value; Owner?.UpdateButtons(); } }
        public bool AllowFinish { get => allowFinish; set { allowFinish = value; Owner?.UpdateButtons(); } }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Owner?.UpdateHeader(); } }

        /// <summary>The wizard this page belongs to.</summary>
        [Browsable(false)]
        public WizardControl Owner { get; internal set; }

        /// <summary>The text shown under the title in the header.</summary>
        internal virtual string HeaderDescription => string.Empty;

        /// <summary>Writes a page's text at its top and the proceed text at its bottom (welcome and completion pages).</summary>
        protected void PaintTexts(Graphics g, string text, string proceed)
        {
            var area = Rectangle.Inflate(ClientRectangle, -16, -12);
            TextRenderer.DrawText(g, text, Font, area, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Top);
            TextRenderer.DrawText(g, proceed, Font, area, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Bottom);
        }

        protected internal virtual void OnPageValidating(WizardPageValidatingEventArgs e) => PageValidating?.Invoke(this, e);
        protected internal virtual void OnPageCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        protected internal virtual void OnPageInit() => PageInit?.Invoke(this, EventArgs.Empty);
        protected internal virtual void OnPageRollback() => PageRollback?.Invoke(this, EventArgs.Empty);
    }

    public class WizardPage : BaseWizardPage
    {
        private string descriptionText = string.Empty;
        public string DescriptionText { get => descriptionText; set { descriptionText = value ?? string.Empty; Owner?.UpdateHeader(); } }
        internal override string HeaderDescription => descriptionText;
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        private string introductionText = string.Empty;
        public string IntroductionText { get => introductionText; set { introductionText = value ?? string.Empty; Invalidate(); } }
        public string ProceedText { get; set; } = "To continue, click Next";
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); PaintTexts(e.Graphics, introductionText, ProceedText); }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        private string finishText = string.Empty;
        public string FinishText { get => finishText; set { finishText = value ?? string.Empty; Invalidate(); } }
        public string ProceedText { get; set; } = "To close this wizard, click Finish";
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); PaintTexts(e.Graphics, finishText, ProceedText); }
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>, IList
    {
        private readonly List<BaseWizardPage> pages = new List<BaseWizardPage>();
        private readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }

        public int Count => pages.Count;
        public BaseWizardPage this[int index] => pages[index];
        public void Add(BaseWizardPage page)
        {
            if (page == null || pages.Contains(page)) return;
            pages.Add(page);
            owner.AttachPage(page);
        }
        /// <summary>Adds the pages in this order; pages already added (as controls) move into it.</summary>
        public void AddRange(BaseWizardPage[] list)
        {
            foreach (var p in list) if (p != null) { if (pages.Remove(p)) pages.Add(p); else Add(p); }
            owner.SelectFirstUnlessChosen();
        }
        public void Insert(int index, BaseWizardPage page) { if (page == null || pages.Contains(page)) return; pages.Insert(index, page); owner.AttachPage(page); }
        public void Remove(BaseWizardPage page) { if (pages.Remove(page)) owner.DetachPage(page); }
        public bool Contains(BaseWizardPage page) => pages.Contains(page);
        public int IndexOf(BaseWizardPage page) => pages.IndexOf(page);
        public IEnumerator<BaseWizardPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();

        object IList.this[int index] { get => pages[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) { Add((BaseWizardPage)value); return pages.Count - 1; }
        bool IList.Contains(object value) => pages.Contains(value as BaseWizardPage);
        int IList.IndexOf(object value) => pages.IndexOf(value as BaseWizardPage);
        void IList.Insert(int index, object value) => Insert(index, (BaseWizardPage)value);
        void IList.Remove(object value) => Remove(value as BaseWizardPage);
        void IList.RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages.ToList()) Remove(p); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)pages).CopyTo(array, index);
        object ICollection.SyncRoot => pages;
        bool ICollection.IsSynchronized => false;
    }

    /// <summary>Shows its pages one at a time, with a header (page title and description) and the command buttons.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 64, BackColor = SystemColors.Window };
        private readonly Label titleLabel = new Label { AutoSize = false, Font = new Font(Control.DefaultFont, FontStyle.Bold), Location = new Point(12, 8), Height = 20 };
        private readonly Label descriptionLabel = new Label { AutoSize = false, Location = new Point(24, 30), Height = 30 };
        private readonly PictureBox headerPicture = new PictureBox { Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        private readonly Button backButton = new Button(), nextButton = new Button(), cancelButton = new Button(), helpButton = new Button { Visible = false };
        private readonly Stack<BaseWizardPage> history = new Stack<BaseWizardPage>();
        private BaseWizardPage selectedPage;
        private string previousText = "< Back", nextText = "Next >", finishText = "Finish", cancelText = "Cancel", helpText = "Help";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            header.Controls.Add(titleLabel);
            header.Controls.Add(descriptionLabel);
            header.Controls.Add(headerPicture);
            header.Resize += (s, e) => { titleLabel.Width = Math.Max(0, header.Width - headerPicture.Width - 24); descriptionLabel.Width = Math.Max(0, header.Width - headerPicture.Width - 36); };
            foreach (var b in new[] { helpButton, backButton, nextButton, cancelButton }) { b.Size = new Size(88, 26); b.Anchor = AnchorStyles.Right | AnchorStyles.Bottom; footer.Controls.Add(b); }
            footer.Resize += (s, e) => PlaceButtons();
            backButton.Click += (s, e) => GoBack();
            nextButton.Click += (s, e) => GoNext();
            cancelButton.Click += (s, e) => DoCancel();
            helpButton.Click += (s, e) => HelpClick?.Invoke(this, new WizardButtonClickEventArgs(selectedPage));
            Controls.Add(header);
            Controls.Add(footer);
            Size = new Size(550, 400);
            UpdateTexts();
        }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardButtonClickEventHandler HelpClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardPageChangingEventHandler SelectedPageChanging;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPageCollection Pages { get; }
        public NavigationMode NavigationMode { get; set; }
        /// <summary>
        /// WizardStyle, AnimationInterval, Image and ImageLayout are only stored here. This stub
        /// lays out every page alike, animates nothing and never paints Image. DevExpress differs:
        /// WizardStyle changes how the wizard looks, and the control paints its Image.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public int AnimationInterval { get; set; }
        public bool UseCancelButton { get; set; } = true;
        public Image Image { get; set; }
        public ImageLayout ImageLayout { get; set; }
        public Image HeaderImage { get => headerPicture.Image; set => headerPicture.Image = value; }
        public string PreviousText { get => previousText; set { previousText = value; UpdateTexts(); } }
        public string NextText { get => nextText; set { nextText = value; UpdateTexts(); } }
        public string FinishText { get => finishText; set { finishText = value; UpdateTexts(); } }
        public string CancelText { get => cancelText; set { cancelText = value; UpdateTexts(); } }
        public string HelpText { get => helpText; set { helpText = value; UpdateTexts(); } }
        public bool ShowHelpButton { get => helpButton.Visible; set { helpButton.Visible = value; PlaceButtons(); } }

        [Browsable(false)]
        public int SelectedPageIndex { get => selectedPage == null ? -1 : Pages.IndexOf(selectedPage); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }

        /// <summary>The shown page; setting it raises SelectedPageChanging (which may cancel), SelectedPageChanged and the page's PageInit.</summary>
        [Browsable(false)]
        public BaseWizardPage SelectedPage
        {
            get => selectedPage ?? Pages.FirstOrDefault();
            set
            {
                if (value == null) return;
                pageChosen = true;
                if (value == selectedPage) return;
                var prev = selectedPage;
                var direction = prev != null && Pages.IndexOf(value) < Pages.IndexOf(prev) ? Direction.Backward : Direction.Forward;
                ShowPage(prev, value, direction);
            }
        }

        private bool ShowPage(BaseWizardPage prev, BaseWizardPage page, Direction direction)
        {
            var changing = new WizardPageChangingEventArgs(prev, page, direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return false;
            page = changing.Page;
            if (!Pages.Contains(page)) Pages.Add(page);
            if (direction == Direction.Forward && prev != null && prev != page && NavigationMode == NavigationMode.Stacked) history.Push(prev);
            selectedPage = page;
            foreach (var p in Pages) p.Visible = p == page;
            page.BringToFront();
            UpdateHeader();
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
            page.OnPageInit();
            return true;
        }

        internal void AttachPage(BaseWizardPage page)
        {
            page.Owner = this;
            page.Dock = DockStyle.Fill;
            if (page.Parent != this) Controls.Add(page);
            page.Visible = page == SelectedPage;
            if (selectedPage == null && Pages.Count == 1) { selectedPage = page; page.Visible = true; }
            page.BringToFront();
            UpdateHeader();
            UpdateButtons();
        }

        private bool pageChosen;

        /// <summary>Shows the first page while no page was chosen by code.</summary>
        internal void SelectFirstUnlessChosen()
        {
            if (pageChosen || Pages.Count == 0) return;
            selectedPage = Pages[0];
            foreach (var p in Pages) p.Visible = p == selectedPage;
            UpdateHeader();
            UpdateButtons();
        }

        internal void DetachPage(BaseWizardPage page)
        {
            page.Owner = null;
            if (page.Parent == this) Controls.Remove(page);
            if (selectedPage == page) { selectedPage = null; if (Pages.Count > 0) ShowPage(null, Pages[0], Direction.Backward); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage p && !Pages.Contains(p)) Pages.Add(p);
        }

        private bool IsLastPage(BaseWizardPage page) => page is CompletionWizardPage || Pages.IndexOf(page) == Pages.Count - 1;

        /// <summary>Next: NextClick, then (unless handled) the page's validation and commit and the next page; on the last page it is Finish.</summary>
        public void GoNext()
        {
            var page = SelectedPage;
            if (page == null) return;
            if (IsLastPage(page)) { DoFinish(); return; }
            var e = new WizardCommandButtonClickEventArgs(page);
            NextClick?.Invoke(this, e);
            if (e.Handled || page != SelectedPage) return;
            if (!Validate(page, Direction.Forward)) return;
            page.OnPageCommit();
            int i = Pages.IndexOf(page) + 1;
            if (i < Pages.Count) ShowPage(page, Pages[i], Direction.Forward);
        }

        /// <summary>Back: PrevClick, then (unless handled) the page's rollback and the previous page.</summary>
        public void GoBack()
        {
            var page = SelectedPage;
            if (page == null) return;
            var e = new WizardCommandButtonClickEventArgs(page);
            PrevClick?.Invoke(this, e);
            if (e.Handled || page != SelectedPage) return;
            if (!Validate(page, Direction.Backward)) return;
            BaseWizardPage target = null;
            if (NavigationMode == NavigationMode.Stacked) { while (history.Count > 0 && target == null) { var t = history.Pop(); if (Pages.Contains(t)) target = t; } }
            else { int i = Pages.IndexOf(page) - 1; if (i >= 0) target = Pages[i]; }
            if (target == null) return;
            page.OnPageRollback();
            ShowPage(page, target, Direction.Backward);
        }

        private bool Validate(BaseWizardPage page, Direction direction)
        {
            var v = new WizardPageValidatingEventArgs(direction);
            page.OnPageValidating(v);
            // The message box always shows the error icon and ignores ErrorIconType. In
            // DevExpress, ErrorIconType chooses the icon of the validation message.
            if (!v.Valid && !string.IsNullOrEmpty(v.ErrorText)) MessageBox.Show(FindForm(), v.ErrorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return v.Valid;
        }

        private void DoFinish()
        {
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            var form = FindForm();
            if (!e.Cancel && form != null && form.Modal) form.DialogResult = DialogResult.OK;
        }

        private void DoCancel()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            var form = FindForm();
            if (form != null && form.Modal && (UseCancelButton || !e.Cancel)) { SelectedPage?.OnPageRollback(); form.DialogResult = DialogResult.Cancel; }
        }

        internal void UpdateHeader()
        {
            var page = SelectedPage;
            titleLabel.Text = page?.Text ?? string.Empty;
            descriptionLabel.Text = page?.HeaderDescription ?? string.Empty;
        }

        internal void UpdateButtons()
        {
            var page = SelectedPage;
            bool last = page != null && IsLastPage(page);
            backButton.Enabled = page != null && page.AllowBack && (NavigationMode == NavigationMode.Stacked ? history.Count > 0 : Pages.IndexOf(page) > 0);
            nextButton.Enabled = page != null && (last ? page.AllowFinish : page.AllowNext);
            cancelButton.Enabled = page == null || page.AllowCancel;
            nextButton.Text = last ? finishText : nextText;
        }

        private void UpdateTexts()
        {
            backButton.Text = previousText; cancelButton.Text = cancelText; helpButton.Text = helpText;
            UpdateButtons();
        }

        private void PlaceButtons()
        {
            int x = footer.Width - 12;
            foreach (var b in new[] { cancelButton, nextButton, backButton, helpButton })
            {
                if (!b.Visible) continue;
                x -= b.Width;
                b.Location = new Point(x, (footer.Height - b.Height) / 2);
                x -= b == nextButton ? 12 : 4;
            }
        }

        public void BeginInit() { }
        public void EndInit() { UpdateHeader(); UpdateButtons(); }
    }

    public class WizardButtonClickEventArgs : EventArgs
    {
        public WizardButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
    }
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);
}
