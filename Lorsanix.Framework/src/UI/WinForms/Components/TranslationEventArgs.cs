/*
 * Event data naming a control to translate and the business entity it belongs to. The entity is
 * either passed in directly or copied from a data manager when DataManager is assigned.
 */
using Lorsanix.Framework.Xpo;
using System;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Forms;

namespace Lorsanix.Framework.UI.WinForms.Components
{
    public class TranslationEventArgs : EventArgs
    {
        private IXpoDataManager dataManager;


        /// <summary>
        /// Chains with a null entity. TranslationManager fills the entity later by assigning
        /// DataManager.
        /// </summary>
        public TranslationEventArgs(Control translateableControl)
            : this(translateableControl, null)
        {

        }

        public TranslationEventArgs(Control translateableControl, BusinessEntity businessObject)
            : base()
        {
            this.BusinessObject = businessObject;
            this.TranslateableControl = translateableControl;
        }


        public BusinessEntity BusinessObject { get; internal set; }

        public Control TranslateableControl { get; internal set; }

        public IXpoDataManager DataManager
        {
            get { return this.dataManager; }
            // A non-null manager overwrites BusinessObject with the manager's current object at
            // that moment. It is not refreshed if that object changes later. Assigning null leaves
            // the previous BusinessObject in place.
            internal set
            {
                this.dataManager = value;

                if (this.dataManager != null)
                {
                    this.BusinessObject = this.dataManager.CurrentObject;
                }
            }
        }
    }
}
