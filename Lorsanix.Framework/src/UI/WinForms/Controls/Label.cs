/*
 * A toolbox label that starts with tab stop disabled and can hold a reference to an associated
 * edit control. Its TabStop hides the base property so that turning tab stop off also resets
 * TabIndex to zero.
 */
namespace Lorsanix.Framework.UI.WinForms.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Label))]
    [ToolboxItem(true)]
    public class Label : System.Windows.Forms.Label
    {
        private Control linkedEditControl;

        public Label()
        {
            // This goes through the hiding TabStop property, so construction also sets TabIndex to
            // 0.
            this.TabStop = false;
        }

        [Category("Lorsanix 01 Data"),
        Description("")]
        public Control LinkedEditControl
        {
            get { return this.linkedEditControl; }
            set { this.linkedEditControl = value; }
        }

        [Category("Lorsanix 01 Data"),
        Description("Definiert, ob TabStop für dieses Control aktiviert ist"),
        Browsable(true)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set
            {
                base.TabStop = value;

                if (!value)
                {
                    this.TabIndex = 0;
                }

            }
        }
    }
}
