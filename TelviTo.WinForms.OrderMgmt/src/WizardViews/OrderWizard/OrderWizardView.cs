/*
 * Builds the order wizard's designer layout, sets its side image and tab order, and creates one
 * rich-edit document server on demand.
 */
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraRichEdit;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
	public partial class OrderWizardView : FormXpoWizard
	{
		#region Fields

		#region DevExpress Rich Edit Server

		private RichEditDocumentServer rtfServer = null;

		#endregion DevExpress Rich Edit Server

		#endregion Fields

		#region Constructors

		public OrderWizardView() : base()
		{
			InitializeComponent();
			this.wizardControl1.Image = Lorsanix.Framework.Properties.Resources.ImageWizardLeft;

			// Runs after InitializeComponent, so every designer control already exists when the
			// tab order is assigned.
			TabOrderController tabOrderController = new TabOrderController(this);
			tabOrderController.SetTabOrder(TabOrderController.TabScheme.LeftRightTopBottom);
		}

		#endregion Constructors

		#region Properties

		#region DevExpress Rich Edit Server

		public RichEditDocumentServer RtfServer
		{
			get
			{
				// The server is created only on first access and handed to RegisterDisposable
				// once; later reads return the same instance.
				if (rtfServer == null)
				{
					rtfServer = new RichEditDocumentServer();
					RegisterDisposable(rtfServer);
				}
				return rtfServer;
			}
		}

		#endregion DevExpress Rich Edit Server

		#endregion Properties
	}
}
