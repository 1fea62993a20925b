/*
 * Command base that shows its Form either modally or through FormManager, optionally switching it
 * to read-only first. Form has a protected setter, so derived types supply it. Execute clears a
 * disposed Form reference before showing it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms
{
    public abstract class ShowFormCommand : ICommand
    {
        #region - Properties -

        public bool ShowFormAsDialog { get; set; }

        public DialogResult DialogResult { get; protected set; }

        public bool ShowExistingForm { get; set; }

        public bool ShowFormReadOnly { get; set; }

        public Form Form { get; protected set; }
        #endregion

        #region - Constructor -

        /// <summary>
        /// DialogResult starts at OK, so it still reads OK after a modeless run.
        /// </summary>
        public ShowFormCommand()
            : base()
        {
            this.ShowFormAsDialog = false;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region - Methods -

        /// <summary>
        /// Looks up a public property named ReadOnly by reflection, so any form type with a
        /// writable bool ReadOnly works. Forms without one are left alone, and any reflection error
        /// is swallowed.
        /// </summary>
        protected void SetFormReadOnly()
        {
            try
            {
                if (Form != null)
                {
                    PropertyInfo piInstance = Form.GetType().GetProperty("ReadOnly");

                    if (piInstance != null)
                    {
                        piInstance.SetValue(Form, ShowFormReadOnly, null);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion


        #region - ICommand Members -

        /// <summary>
        /// Read-only is applied before the form is shown. DialogResult is updated only on the
        /// dialog path; otherwise it keeps its previous value.
        /// </summary>
        public virtual void Execute()
        {
            if (Form != null)
            {
                if (Form.IsDisposed)
                {
                    Form = null;
                }
            }

            if (ShowFormReadOnly)
            {
                this.SetFormReadOnly();
            }
            
            if (ShowFormAsDialog)
            {
                this.DialogResult = FormManager.ShowDialog(this.Form);
            }
            else
            {
                FormManager.ShowForm(this.Form, this.ShowExistingForm);
            }
        }

        #endregion
    }
}
