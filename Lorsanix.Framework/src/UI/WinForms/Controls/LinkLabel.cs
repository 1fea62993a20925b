/*
 * Extends the WinForms link label with two designer-visible settings, a linked edit control and a
 * selection-request flag, which the shown code only stores. The label starts out of the tab order.
 * BeginInit and EndInit satisfy ISupportInitialize and do no work.
 */
#pragma warning disable CS1591

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

	namespace Lorsanix.Framework.UI.WinForms.Controls
	{
    [ToolboxBitmap(typeof(System.Windows.Forms.LinkLabel))]
    [ToolboxItem(true)]
    public class LinkLabel : System.Windows.Forms.LinkLabel, ISupportInitialize
  {
    public LinkLabel()
    {
      // This assignment goes through the TabStop setter below, which hides the base one, so
      // TabIndex is also reset to 0.
      TabStop = false;
    }

    #region ISupportInitialize Members

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    #endregion


    private Control linkedEditControl;
    private bool requestsSelection = false;

    

    [Category("Lorsanix 01 Data")]
    [Description("Verbinden Sie den Datenadapter mit einem Editcontrol, das an eine Datenquelle gebunden ist.")]
    public Control LinkedEditControl
    {
      get
      {
        return this.linkedEditControl;
      }
      set
      {
        this.linkedEditControl = value;
      }
    }


    [Category("Lorsanix 01 Data")]
    [Description("Request Selection (Auswahl)")]
    public bool RequestsSelection
    {
      get
      {
        return this.requestsSelection;
      }
      set
      {
        this.requestsSelection = value;
      }
    }

    [Category("Lorsanix 01 Data"), Description("Definiert, ob TabStop für dieses Control aktiviert ist"), Browsable(true)]
    public new bool TabStop
    {
      set
      {
        base.TabStop = value;
        // Turning TabStop off also sets TabIndex to 0. Turning it on leaves TabIndex unchanged.
        if (!value) this.TabIndex = 0;
      }
      get { return base.TabStop; }
    }
  }
}
#pragma warning restore CS1591
