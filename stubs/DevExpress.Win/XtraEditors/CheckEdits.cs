// Stand-in for DevExpress.XtraEditors CheckEdit, RadioGroup, PictureEdit and progress bars: WinForms controls inside a BaseEdit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private CheckBox box;
        private RadioButton radio;
        private bool syncing;

        public CheckEdit()
        {
            Size = new Size(75, 19);
            CreateBox();
            EditValue = false;
        }

        public override string EditorTypeName => "CheckEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        private ButtonBase Box => (ButtonBase)radio ?? box;

        private void CreateBox()
        {
            var old = Box;
            bool isRadio = Properties.CheckStyle == CheckStyles.Radio;
            if (old != null && (old is RadioButton) == isRadio) return;
            if (old != null) { Controls.Remove(old); old.Dispose(); }
            box = null; radio = null;
            ButtonBase b;
            if (isRadio) { radio = new RadioButton { AutoCheck = false }; radio.Click += (s, e) => Toggle(); b = radio; }
            else { box = new CheckBox { AutoCheck = false }; box.Click += (s, e) => Toggle(); b = box; }
            b.Dock = DockStyle.Fill;
            b.KeyDown += (s, e) => OnKeyDown(e);
            b.GotFocus += (s, e) => base.OnGotFocus(e);
            b.LostFocus += (s, e) => base.OnLostFocus(e);
            b.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(b);
            SyncBox();
        }

        /// <summary>A click: a radio check edit only checks (and unchecks the others of its RadioGroupIndex); a check box toggles.</summary>
        private void Toggle()
        {
            if (ReadOnly) return;
            if (Properties.CheckStyle == CheckStyles.Radio || Properties.RadioGroupIndex >= 0) { if (!Checked) SetChecked(CheckState.Checked); }
            else if (Properties.AllowGrayed) SetChecked(CheckState == CheckState.Unchecked ? CheckState.Checked : CheckState == CheckState.Checked ? CheckState.Indeterminate : CheckState.Unchecked);
            else SetChecked(Checked ? CheckState.Unchecked : CheckState.Checked);
            OnClick(EventArgs.Empty);
        }

        private void SetChecked(CheckState state)
        {
            SetEditValue(Properties.GetValue(state), true);
        }

        [Bindable(true), DefaultValue(false)]
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = Properties.GetValue(value ? CheckState.Checked : CheckState.Unchecked); }

        [Browsable(false)]
        public CheckState CheckState { get => Properties.GetCheckState(EditValue); set => EditValue = Properties.GetValue(value); }

        protected override void OnEditValueChanged()
        {
            SyncBox();
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked) other.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SyncBox()
        {
            if (Box == null || syncing) return;
            syncing = true;
            try
            {
                if (box != null) box.CheckState = CheckState; else radio.Checked = Checked;
                // With AllowHtmlDraw the caption keeps only its text here: the tags are dropped
                // and nothing they mark is drawn bold, coloured or resized, while the library
                // draws that formatting.
                Box.Text = Properties.AllowHtmlDraw == DefaultBoolean.True ? HtmlTextHelper.Strip(Properties.Caption) : Properties.Caption;
                Box.Enabled = Enabled;
            }
            finally { syncing = false; }
        }

        protected override void UpdateDisplayText() => SyncBox();
        protected override void ApplyProperties()
        {
            if (Box == null) return;
            base.ApplyProperties();
            CreateBox();
            Box.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            Box.CheckAlign(Properties.GlyphAlignment);
            SyncBox();
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void OnGotFocus(EventArgs e) { if (Box != null && !Box.Focused) { Box.Focus(); return; } base.OnGotFocus(e); }
    }

    internal static class CheckAlignExtensions
    {
        public static void CheckAlign(this ButtonBase b, HorzAlignment a)
        {
            var align = a == HorzAlignment.Far ? ContentAlignment.MiddleRight : a == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (b is CheckBox c) c.CheckAlign = align; else if (b is RadioButton r) r.CheckAlign = align;
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private bool syncing;

        public RadioGroup()
        {
            Controls.Add(panel);
            Size = new Size(100, 96);
            BuildButtons();
        }

        public override string EditorTypeName => "RadioGroup";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;

        [Browsable(false)]
        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            SyncButtons();
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BuildButtons()
        {
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            int columns = Properties.Columns > 0 ? Properties.Columns : Properties.Items.Count;
            panel.FlowDirection = columns <= 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            panel.WrapContents = true;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, Tag = i, AutoSize = true, Enabled = item.Enabled, Visible = item.Visible, AutoCheck = false };
                rb.Click += (s, e) => { if (!ReadOnly) SetEditValue(Properties.Items[(int)((RadioButton)s).Tag].Value, true); };
                if (columns > 0 && columns < Properties.Items.Count && (i + 1) % columns == 0) panel.SetFlowBreak(rb, true);
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            SyncButtons();
        }

        private void SyncButtons()
        {
            if (syncing) return;
            syncing = true;
            try { int sel = SelectedIndex; foreach (RadioButton rb in panel.Controls) rb.Checked = (int)rb.Tag == sel; }
            finally { syncing = false; }
        }

        protected override void UpdateDisplayText() => SyncButtons();
        protected override void ApplyProperties()
        {
            if (panel == null) return;
            base.ApplyProperties();
            if (panel.Controls.Count != Properties.Items.Count || !ItemsMatch()) BuildButtons();
            panel.BackColor = BackColor;
        }

        private bool ItemsMatch()
        {
            for (int i = 0; i < panel.Controls.Count; i++) if (panel.Controls[i].Text != Properties.Items[i].Description) return false;
            return true;
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Normal };

        public PictureEdit()
        {
            Controls.Add(box);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            Size = new Size(100, 96);
        }

        public override string EditorTypeName => "PictureEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        /// <summary>The image: the EditValue when it is an image, or the picture its bytes hold.</summary>
        [Browsable(false)]
        public Image Image
        {
            get
            {
                if (EditValue is Image i) return i;
                if (EditValue is byte[] bytes && bytes.Length > 0)
                    try { using (var ms = new MemoryStream(bytes)) return new Bitmap(Image.FromStream(ms)); } catch (ArgumentException) { }
                return null;
            }
            set => EditValue = value;
        }

        public Utils.Svg.SvgImage SvgImage { get; set; }

        protected override void UpdateDisplayText()
        {
            if (box == null) return;
            box.Image = Image;
        }

        protected override void ApplyProperties()
        {
            if (box == null) return;
            base.ApplyProperties();
            switch (Properties.SizeMode)
            {
                // StretchHorizontal and StretchVertical stretch the picture both ways in this
                // stub, while the library stretches it along the named direction only.
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze becomes Zoom here, so a picture smaller than the box is enlarged; the
                // library's Squeeze shrinks only pictures that are too large and shows smaller
                // ones at their own size.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            box.BackColor = BackColor;
        }

        public void CopyImage() { if (Image != null) Clipboard.SetImage(Image); }
    }

    public class BaseProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public BaseProgressBarControl() { Controls.Add(bar); Size = new Size(150, 18); }
        protected override void UpdateDisplayText() { }
    }

    public class ProgressBarControl : BaseProgressBarControl
    {
        public ProgressBarControl() { ApplyProperties(); }
        public override string EditorTypeName => "ProgressBarControl";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        /// <summary>The position (the EditValue as a number, limited to Minimum..Maximum).</summary>
        public int Position
        {
            get { try { return EditValue == null ? Properties.Minimum : Convert.ToInt32(EditValue); } catch (FormatException) { return Properties.Minimum; } }
            set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }

        public void Increment(int value) => Position += value;

        protected override void OnEditValueChanged() { ApplyProperties(); base.OnEditValueChanged(); }

        protected override void ApplyProperties()
        {
            if (bar == null) return;
            base.ApplyProperties();
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Step = Properties.Step;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }

    public class MarqueeProgressBarControl : BaseProgressBarControl
    {
        public MarqueeProgressBarControl() { ApplyProperties(); }
        public override string EditorTypeName => "MarqueeProgressBarControl";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        protected override void ApplyProperties()
        {
            if (bar == null) return;
            base.ApplyProperties();
            bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            bar.MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
        }
    }
}
