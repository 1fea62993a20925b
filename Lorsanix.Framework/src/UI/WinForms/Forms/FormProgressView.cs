/*
 * Hosts a ProgressViewControl in a resizable tool window and passes progress updates and
 * completion notices straight to it through internal methods. The caller supplies a
 * CancellationTokenSource; the form's only effect on the operation is to cancel that source after
 * the user confirms the Cancel button. OK closes the form. Button handlers are attached in OnLoad
 * and detached once in Dispose, guarded by the disposed flag.
 */
using Lorsanix.Framework.Services;
using Lorsanix.Framework.UI.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public class FormProgressView : Form
    {
        #region Fields

        /// <summary>
        /// Ensures UnregisterEvents runs at most once even if Dispose is called repeatedly.
        /// </summary>
        private bool disposed;

        private IContainer components;
        private ProgressViewControl progressViewControl;

        #endregion

        #region Constructor/Destructor

        public FormProgressView()
        {
            InitializeComponent();
            Icon = Properties.Resources.IconMyLORSANIX;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Titel des Fortschrittsfensters.
        /// </summary>
        public string Title
        {
            get
            {
                return progressViewControl.Title;
            }
            set
            {
                progressViewControl.Title = value;
            }
        }

        /// <summary>
        /// Designer sets this to true, so Cancel is offered unless the caller turns it off.
        /// </summary>
        public bool AllowCancel
        {
            get
            {
                return progressViewControl.AllowCancel;
            }
            set
            {
                progressViewControl.AllowCancel = value;
            }
        }
        /// <summary>
        /// Owned by the caller; the form never creates or disposes it. When it is null, confirming
        /// the cancel prompt has no effect.
        /// </summary>
        public CancellationTokenSource CancellationTokenSource { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Setzt bzw. erstellt den Event-Handler für angezeigte Schaltflächen.
        /// </summary>
        private void RegisterEvents()
        {
            progressViewControl.OkButton.Click += OkButton_Click;
            progressViewControl.CancelButton.Click += CancelButton_Click;
        }

        /// <summary>
        /// Entfernt die Event-Handler.
        /// </summary>
        private void UnregisterEvents()
        {
            progressViewControl.OkButton.Click -= OkButton_Click;
            progressViewControl.CancelButton.Click -= CancelButton_Click;
        }

        internal void UpdateProgress(ProgressStepInfo progressStepInfo)
        {
            progressViewControl.UpdateProgress(progressStepInfo);
        }

        /// <summary>
        /// Returns the ProgressStepInfo produced by the control for this message, passing it back
        /// to the caller.
        /// </summary>
        internal ProgressStepInfo UpdateProgress(string message, ProgressStepStatus status)
        {
            return progressViewControl.UpdateProgress(message, status);
        }

        internal void NotifyFinished()
        {
            progressViewControl.NotifyFinished();
        }

        internal void NotifyCanceled()
        {
            progressViewControl.NotifyCanceled();
        }

        internal void NotifyFinishedWithErrors(IEnumerable<Exception> errors)
        {
            progressViewControl.NotifyFinishedWithErrors(errors);
        }

        internal void NotifyFinishedWithError(Exception ex)
        {
            progressViewControl.NotifyFinishedWithError(ex);
        }

        internal void NotifyFinishedWithError(string errorMessage)
        {
            progressViewControl.NotifyFinishedWithError(errorMessage);
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            // Handlers are attached here rather than in the constructor; Dispose detaches them,
            // and removing a handler that was never attached does nothing in C#.
            RegisterEvents();

            base.OnLoad(e);
        }

        /// <summary>
        /// Reagiert auf das Klicken der Schaltfläche "OK" im Fortschrittsfenster.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reagiert auf das Klicken der Schaltfläche "Abbrechen" im Fortschrittsfenster.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Möchten Sie den aktuellen Vorgang abbrechen?",
                                                             "Abbrechen",
                                                             MessageBoxButtons.YesNo,
                                                             MessageBoxIcon.Question,
                                                             MessageBoxDefaultButton.Button1) == DialogResult.Yes)
           {
                // Cancels only while the work is still running and not already canceled, so a late
                // confirmation after completion changes nothing.
                if (progressViewControl.Finished == false && CancellationTokenSource != null && CancellationTokenSource.IsCancellationRequested == false)
                {
                    CancellationTokenSource.Cancel();
                }
            }            
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Ereignishandler abbestellen.
                   UnregisterEvents();
                }

                // Jetzt auf true setzen, um zu kennzeichnen, dass die Dispose-Operation ausgeführt wurde.
                disposed = true;
            }

            // Runs on every Dispose call, independent of the disposed flag above.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion



        #region Windows Form Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressViewControl = new ProgressViewControl();
            this.SuspendLayout();
            // 
            // progressViewControl
            // 
            this.progressViewControl.AllowCancel = true;
            this.progressViewControl.Dock = DockStyle.Fill;
            this.progressViewControl.Location = new System.Drawing.Point(0, 0);
            this.progressViewControl.Name = "progressViewControl";
            this.progressViewControl.Size = new System.Drawing.Size(458, 385);
            this.progressViewControl.TabIndex = 0;
            this.progressViewControl.Title = "[Title]";
            // 
            // FormProgressView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 385);
            this.Controls.Add(this.progressViewControl);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgressView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fortschrittsanzeige";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
