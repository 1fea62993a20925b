/*
 * Keeps a static, process-wide list of modeless forms shown through it, and raises static
 * FormAdded and FormRemoved events as forms enter and leave that list. A form is added when shown.
 * It is removed by a FormClosed handler, which also unhooks itself. ShowForm can reuse a listed
 * form, matched by reference or by exact type, or show and record a new entry. Dialogs go through
 * ShowDialog and are never recorded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms
{
    public class FormManager
    {
        #region - Events -

        public static event EventHandler FormAdded;

        public static event EventHandler FormRemoved;

        #endregion

        #region - Fields -

        /// <summary>
        /// Entries leave this list only through form_FormClosed.
        /// </summary>
        private static readonly List<Form> openedForms;

        #endregion

        #region - Constructors -

        static FormManager()
        {
            openedForms = new List<Form>();
        }

        #endregion

        #region - Properties -

        /// <summary>
        /// Returns the live list itself, so callers that add or remove entries directly bypass the
        /// events and the FormClosed hookup.
        /// </summary>
        public static List<Form> OpenedForms
        {
            get { return openedForms; }
        }

        #endregion

        #region - Methods -

        protected static void OnFormAdded(object sender, EventArgs e)
        {
            if (FormAdded != null)
            {
                FormAdded(sender, e);
            }
        }

        protected static void OnFormRemoved(object sender, EventArgs e)
        {
            if (FormRemoved != null)
            {
                FormRemoved(sender, e);
            }
        }

        /// <summary>
        /// Matches by reference only. With showExistingForm true and the form already listed, it is
        /// shown, activated and brought to front without raising FormAdded. Otherwise the form is
        /// shown, hooked to FormClosed and added, and FormAdded fires with the form as sender.
        /// </summary>
        public static void ShowForm(Form form, bool showExistingForm)
        {
            bool hasForm = false;
            Form existingForm = null;

            foreach (Form frm in openedForms)
            {
                if (frm == form)
                {
                    existingForm = frm;
                    hasForm = true;
                    break;
                }
            }

            if (showExistingForm)
            {
                if (hasForm)
                {
                    existingForm.Show();
                    existingForm.Activate();
                    existingForm.BringToFront();
                    return;
                }
                else
                {
                    form.Show();
                    form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    openedForms.Add(form);
                    OnFormAdded(form, EventArgs.Empty);
                }
            }
            else
            {
                form.Show();
                form.FormClosed += new FormClosedEventHandler(form_FormClosed);
                openedForms.Add(form);
                OnFormAdded(form, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Matches by exact runtime type, so a subclass of TForm does not count as open. A reused
        /// form is shown and activated but not brought to front. Example: with a TForm instance
        /// listed, passing true returns that instance in outForm, while passing false creates,
        /// records and returns a second instance.
        /// </summary>
        public static void ShowForm<TForm>(bool showExistingForm, out TForm outForm) 
            where TForm : Form, new()
        {
            bool isAlreadyOpen = false;
            Form formInstance = null;

            TForm frmReturn = null;

            foreach (Form frm in openedForms)
            {
                if (frm.GetType() == typeof(TForm))
                {
                    formInstance = frm;
                    isAlreadyOpen = true;
                    break;
                }
            }

            if (showExistingForm)
            {
                if (isAlreadyOpen)
                {
                    formInstance.Show();
                    formInstance.Activate();

                    frmReturn = formInstance as TForm;
                }
                else
                {
                    TForm newForm = new TForm();

                    newForm.Show();
                    newForm.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    openedForms.Add(newForm);
                    OnFormAdded(newForm, EventArgs.Empty);

                    frmReturn = newForm;
                }
            }
            else
            {
                TForm newForm = new TForm();
                frmReturn = newForm;
                newForm.Show();
                newForm.FormClosed += new FormClosedEventHandler(form_FormClosed);
                openedForms.Add(newForm);
                OnFormAdded(newForm, EventArgs.Empty);
            }

            outForm = frmReturn;
        }
        
        /// <summary>
        /// The dialog is modal and never recorded, so the caller owns the form, including its
        /// disposal.
        /// </summary>
        public static DialogResult ShowDialog(Form form)
        {
            return form.ShowDialog();
        }

        /// <summary>
        /// Creates the form, blocks until it closes, and hands back both the instance and its
        /// result so the caller can read its fields.
        /// </summary>
        public static DialogResult ShowDialog<TForm>(out TForm outForm) 
            where TForm : Form, new()
        {
            TForm form = new TForm();
            DialogResult result = form.ShowDialog();

            outForm = form;

            return result;
        }

        /// <summary>
        /// Iterates over a copy, because each Close fires form_FormClosed, which removes the form
        /// from the live list. A form whose closing is cancelled stays listed.
        /// </summary>
        public static void CloseAllOpenedForms()
        {
            foreach (Form f in OpenedForms.ToArray())
            {
                f.Activate();
                f.Close();
            }
        }

        #endregion

        #region - Event handler methods -

        /// <summary>
        /// Unhooks itself so the closed form keeps no handler reference, removes the form from the
        /// list, then raises FormRemoved with the form as sender.
        /// </summary>
        static void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form objectForm = sender as Form;
            if (objectForm != null)
            {
                objectForm.FormClosed -= new FormClosedEventHandler(form_FormClosed);
                openedForms.Remove(objectForm);
                OnFormRemoved(sender, EventArgs.Empty);
            }
        }

        #endregion
    }
}
