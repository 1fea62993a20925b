using System;
using System.ComponentModel;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraTreeList;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class DetailTreeListOld :  TreeList, IDetailDataContainer
    {
        public DetailTreeListOld()
        {
            
        }

        /// <summary>
        /// Occurs when SelectedBusinessObject is changed.
        /// </summary>
        public event EventHandler<BusinessEntityEventArgs> SelectedBusinessObjectChanged;

        /// <summary>
        /// Occurs before SelectedBusinessObject is changed. 
        /// </summary>
        public event EventHandler<CancelEventArgs> SelectedBusinessObjectChanging;

        /// <summary>
        /// Raises the SelectedBusinessObjectChanged event.
        /// </summary>
        /// <param name="e">A BusinessEntityEventArgs that contains the event data.</param>
        protected virtual void OnSelectedBusinessObjectChanged(BusinessEntityEventArgs e)
        {
            SelectedBusinessObjectChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the SelectedBusinessObjectChanging event.
        /// </summary>
        /// <param name="e">A CancelEventArgs that contans the event data.</param>
        protected virtual void OnSelectedBusinessObjectChanging(CancelEventArgs e)
        {
            SelectedBusinessObjectChanging?.Invoke(this, e);
        }

        /// <summary>
        /// Both suspend and resume do nothing here, because this class raises no business object
        /// events to suspend.
        /// </summary>
        public void SuspendBusinessObjectEvents()
        {
        }

        public void ResumeBusinessObjectEvents()
        {
        }

        /// <summary>
        /// ShowSelection and HideSelection switch the focused-row colour and the indicator-based
        /// selection mark on and off together.
        /// </summary>
        public void ShowSelection()
        {
            OptionsSelection.EnableAppearanceFocusedRow = true;
            OptionsSelection.UseIndicatorForSelection = true;
        }

        public void HideSelection()
        {
            OptionsSelection.EnableAppearanceFocusedRow = false;
            OptionsSelection.UseIndicatorForSelection = false;
        }

        public object SelectedBusinessObject
        {
            get { return null; }
            set{ }
        }

    }
}
