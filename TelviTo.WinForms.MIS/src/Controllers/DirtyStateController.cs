#region file using section

using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using Lorsanix.Framework.Utilities;
using DevExpress.Utils;
using DevExpress.XtraTab;

#endregion file using section

#region file namespace

namespace TelviTo.WinForms.MIS.Controllers
{
    #region file type

    /// <summary>
    /// Provides a controller to toggle between edit mode and display mode.  In display mode, the current edits are grayed, and
    /// the dirty state is placed in edit mode.  During this process, the image panel shows a gray picture of the data page.
    /// </summary>
    internal class DirtyStateController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DirtyStateController"/> class using the given parameters.
        /// </summary>
        public DirtyStateController(XtraTabPage editPage, XtraTabPage imagePage, Panel imagePanel)
        {
            EditPage = editPage;
            ImagePage = imagePage;
            ImagePanel = imagePanel;
            if (EditPage != null)
                TabControl = EditPage.TabControl;
            // TabControl is set only when editPage is non-null, so a null editPage throws here.
            // Hiding the headers leaves ShowPage as the only way to switch pages.
            TabControl.ShowTabHeader = DefaultBoolean.False;
        }

        #region public properties

        /// <summary>
        /// Gets the tab control on which editing will take place.
        /// </summary>
        public XtraTabControl TabControl { get; }

        /// <summary>
        /// Gets the page on which edits will take place.
        /// </summary>
        public XtraTabPage EditPage { get; }
        
        /// <summary>
        /// Gets the page containing a grayscale version of the edit page.
        /// </summary>
        public XtraTabPage ImagePage { get; }
        
        /// <summary>
        /// Gets the panel on the image page that displays the grayscale form image.
        /// </summary>
        public Panel ImagePanel { get; }
        #endregion public properties

        #region public methods

        /// <summary>
        /// Toggles display between edit and image modes.
        /// </summary>
        public void ShowPage(bool isDirty)
        {
            // EndUpdate in the finally block keeps BeginUpdate and EndUpdate paired even if the
            // snapshot throws.
            try
            {
                // update display state
                TabControl.BeginUpdate();
                // if dirty, show the image tab         
                if (isDirty)
                {
                    // if edit tab is selected, make temp image
                    if (TabControl.SelectedTabPage == EditPage)
                    {
                        // get bitmap image of form
                        var originalImage = new Bitmap(EditPage.Width, EditPage.Height);
                        // The snapshot is taken only while the edit page is selected and visible.
                        // Otherwise the previous image stays in place.
                        EditPage.DrawToBitmap(originalImage, new Rectangle(0, 0, EditPage.Width, EditPage.Height));
                        // create grayscale version & add REFRESH text
                        var imgPicture = GraphicUtils.MakeGrayscale(originalImage);
                        using (Graphics g = Graphics.FromImage(imgPicture))
                        {
                            string reqString = "Refresh";
                            Font reqFont = new Font("Arial", 56);
                            int angle = -30;
                            Matrix mtrx = new Matrix(1, 0, 0, 1, 0, 0);
                            mtrx.Rotate(angle, MatrixOrder.Append);
                            // Rotation comes first and translation second, so the origin sits at
                            // the image centre. The text is then drawn offset by half its size to
                            // centre it there. For an 800x600 snapshot the origin is at (400,
                            // 300).
                            mtrx.Translate(imgPicture.Width / 2, imgPicture.Height / 2, MatrixOrder.Append);
                            g.Transform = mtrx;
                            // Measuring uses the rotated transform and the same format as drawing,
                            // so the size matches the drawn text. Its width is capped at the image
                            // width.
                            SizeF strSize = g.MeasureString(reqString, reqFont, imgPicture.Width, StringFormat.GenericTypographic);
                            g.DrawString($"{reqString}", reqFont, new SolidBrush(Color.FromArgb(170, Color.Navy)),
                                -strSize.Width / 2, -strSize.Height / 2, StringFormat.GenericTypographic);
                        }
                        Image img = ImagePanel.BackgroundImage;
                        // The panel is cleared before the old image is disposed, so it never
                        // paints a disposed image.
                        ImagePanel.BackgroundImage = null;
                        if (img != null)
                            img.Dispose();
                        ImagePanel.BackgroundImage = imgPicture;
                    }
                    // In the dirty state the image page is always selected, even when no new
                    // snapshot was taken.
                    TabControl.SelectedTabPage = ImagePage;
                }
                else
                    TabControl.SelectedTabPage = EditPage;
            }
            finally
            {
                TabControl.EndUpdate();
            }
        }
        #endregion public methods
    }
    #endregion file type
}

#endregion file namespace
