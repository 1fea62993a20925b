using System.Windows.Forms;
namespace Lorsanix.Framework.UI.WinForms
{
    public abstract class ShowFormCommand<TForm> : ShowFormCommand
        where TForm : Form, new()
    {
        #region - Properties -

        /// <summary>
        /// Hides the base property with a typed one. It yields null if the stored form is not a
        /// TForm.
        /// </summary>
        public new TForm Form
        {
            get { return base.Form as TForm; }
            set { base.Form = value; }
        }
        #endregion

        #region - ICommand Members -

        public override void Execute()
        {
            // A live form is reused through the base path. Otherwise a new TForm is created and
            // stored, so the next call reuses it until it is disposed. A new dialog goes through
            // the base path too, so it is made read-only before it shows.
            if (this.Form != null && !this.Form.Disposing && !this.Form.IsDisposed)
            {
                base.Execute();
                return;
            }

            TForm shownForm;

            if (this.ShowFormAsDialog)
            {
                base.Form = new TForm();
                base.Execute();
            }
            else
            {
                FormManager.ShowForm(this.ShowExistingForm, out shownForm);
                base.Form = shownForm;
                if (this.ShowFormReadOnly)
                {
                    this.SetFormReadOnly();
                }
            }
        }
        #endregion
    }
}
