// Stand-in for DevExpress XtraBars Alerter: an alert is a small borderless window at the screen's lower right that closes itself after a while.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag) : this(caption, text, image) { HotTrackedText = hotTrackedText; Tag = tag; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>The window that shows one alert.</summary>
    public class AlertForm : Form
    {
        private readonly Timer timer = new Timer();

        internal AlertForm(AlertInfo info, int delay)
        {
            Info = info;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            Size = new Size(300, 90);
            var caption = new Label { Text = AlertControl.StripHtml(info.Caption), Dock = DockStyle.Top, Height = 22, Font = new Font(Font, FontStyle.Bold) };
            var text = new Label { Text = AlertControl.StripHtml(info.Text), Dock = DockStyle.Fill, Padding = new Padding(info.Image != null ? 36 : 4, 2, 4, 2) };
            var image = new PictureBox { Image = info.Image, Location = new Point(4, 26), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(image);
            Controls.Add(text);
            Controls.Add(caption);
            image.BringToFront();
            foreach (Control c in Controls) c.Click += (s, e) => OnClick(e);
            timer.Interval = Math.Max(1000, delay);
            timer.Tick += (s, e) => Close();
        }

        public AlertInfo Info { get; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            var area = Screen.PrimaryScreen.WorkingArea;
            // Every alert opens at this same corner, so several alerts shown together cover one
            // another, whereas DevExpress stacks them.
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
        public bool ActivateOwner { get; set; } = true;
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    /// <summary>Shows alert windows and raises AlertClick when one is clicked.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }

        public event AlertFormEventHandler BeforeFormShow;
        public event AlertClickEventHandler AlertClick;
        public event AlertFormEventHandler FormClosing;

        public bool AllowHtmlText { get; set; }
        /// <summary>
        /// AutoHeight is not read, so the window is always 300 by 90, whereas in DevExpress this
        /// setting lets the window grow to fit its text.
        /// </summary>
        public bool AutoHeight { get; set; }
        /// <summary>
        /// ShowPinButton and ShowCloseButton are stored but never read, so the window has no pin or
        /// close button, while a DevExpress alert window shows both by default.
        /// </summary>
        public bool ShowPinButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public int AutoFormDelay { get; set; } = 7000;

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));

        public void Show(Form owner, AlertInfo info)
        {
            var form = new AlertForm(info, AutoFormDelay);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            form.Click += (s, e) =>
            {
                var args = new AlertClickEventArgs(info, form);
                AlertClick?.Invoke(this, args);
                if (args.ActivateOwner) owner?.Activate();
                form.Close();
            };
            form.FormClosing += (s, e) => FormClosing?.Invoke(this, new AlertFormEventArgs(form));
            form.Show();
        }

        internal static string StripHtml(string text) => text == null ? string.Empty : Regex.Replace(text, "<[^>]+>", string.Empty);
    }
}
