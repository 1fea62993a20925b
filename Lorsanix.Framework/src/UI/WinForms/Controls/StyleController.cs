/*
 * Adds a second appearance, AppearanceMandatory, to the DevExpress style controller for painting
 * mandatory editors. Both constructors create it with the controller's own Appearance as its
 * parent. The Content serialization attribute lets the designer save its sub-properties.
 */
using System.ComponentModel;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public class StyleController : DevExpress.XtraEditors.StyleController
    {
        public StyleController() : base() { this.AppearanceMandatory = new DevExpress.Utils.AppearanceObject(this.Appearance); }
        public StyleController(System.ComponentModel.IContainer container) : base(container) { this.AppearanceMandatory = new DevExpress.Utils.AppearanceObject(this.Appearance); }
        /// <summary>
        /// Gets the appearance settings used to paint mandatory editors.
        /// </summary>
        [Category("Appearance"), Description("Gets the appearance settings used to paint mandatory editors."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual DevExpress.Utils.AppearanceObject AppearanceMandatory { get; }
    }
}
