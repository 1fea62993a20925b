/*
 * Drives a progress window for long-running work. ShowProgressView creates and shows the form, and
 * later Notify and UpdateProgress calls are forwarded to it. ProgressStepInfo holds one step's
 * state, a status image derived from that state, and an optional action with its arguments. Calls
 * made before ShowProgressView do nothing (or return null), and calling ShowProgressView again
 * makes later calls reach the new form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace Lorsanix.Framework.Services
{
    public class ProgressStepInfo
    {
        public  ProgressStepInfo()
        {
            // Every new step gets its own Id; Assign overwrites it, so a copy carries the source's
            // identity.
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }
        public ProgressStepStatus Status { get; set; }
        public string Message { get; set; }
        public string ActionMessage { get; set; }
        public Delegate Action { get; set; }
        public  object[] ActionParams { get; set; }

        public SvgImage StatusImage
        {
            get
            {
                // This image stays for None and any status not listed below.
                SvgImage result = Core.Images.Default.Null;

                switch (Status)
                {
                    case ProgressStepStatus.Succeeded:
                        result = Core.Images.Default.Tick;
                        break;
                    case ProgressStepStatus.Error:
                        result = Core.Images.Default.Error;
                        break;
                    case ProgressStepStatus.Warning:
                        result = Core.Images.Default.Warning;
                        break;
                    case ProgressStepStatus.InProgress:
                        result = Core.Images.Default.Progress;
                        break;
                }

                return result;
            }
        }

        /// <summary>
        /// Copies every member, Id included, by reference, so Action and ActionParams end up shared
        /// with the source. Throws if progressStepInfo is null.
        /// </summary>
        public  void Assign(ProgressStepInfo progressStepInfo)
        {
            Id = progressStepInfo.Id;
            Status = progressStepInfo.Status;
            Message = progressStepInfo.Message;
            ActionMessage = progressStepInfo.ActionMessage;
            Action = progressStepInfo.Action;
            ActionParams = progressStepInfo.ActionParams;
        }
    }

    public class WinFormsProgressViewService : IProgressViewService, INotifyProgressUpdate
    {
        #region Private Fields

        private FormProgressView formProgessView;
        private string title;
        private bool allowCancel;
        private CancellationTokenSource cancellationTokenSource;

        #endregion

        #region Public Methods



        public void ShowProgressView(string title, CancellationTokenSource cancellationTokenSource, bool allowCancel = true, object parentForm = null)
        {
            this.title = title;
            this.cancellationTokenSource = cancellationTokenSource;
            this.allowCancel = allowCancel;

            formProgessView = new FormProgressView()
            {
                Title = this.title,
                AllowCancel = this.allowCancel,
                CancellationTokenSource = this.cancellationTokenSource
            };

            // Anything that is not a Windows Forms Form, null included, means no owner, and the
            // window is shown on its own.
            var parent = parentForm as System.Windows.Forms.Form;
            if (parent != null)
            {
                // The owned progress form already stays above its owner, so the owner's TopMost is
                // turned off.
                parent.TopMost = false;
                parent.AddOwnedForm(formProgessView);
                
                // The handler reads the field when it fires, so it focuses whichever form the
                // service holds at that time.
                parent.Activated += (sender, e) =>
                    {
                        formProgessView.TopLevelControl.Focus();
                    };
            }

            // Show is modeless, so this returns at once while the work goes on.
            formProgessView.Show(parent);
        }

        public void NotifyFinished()
        {
            if (formProgessView != null)
            {
                formProgessView.NotifyFinished();
            }
        }

        public void NotifyCanceled()
        {
            if (formProgessView != null)
            {
                formProgessView.NotifyCanceled();
            }
        }

        public void NotifyFinishedWithErrors(IEnumerable<Exception> errors)
        {
            if (formProgessView != null)
            {
                formProgessView.NotifyFinishedWithErrors(errors);
            }

        }

        public void NotifyFinishedWithError(Exception ex)
        {
            if (formProgessView != null)
            {
                formProgessView.NotifyFinishedWithError(ex);
            }
        }

        public void NotifyFinishedWithError(string errorMessage)
        {
            if (formProgessView != null)
            {
                formProgessView.NotifyFinishedWithError(errorMessage);
            }
        }

        public void UpdateProgress(ProgressStepInfo progressStepInfo)
        {
            if (formProgessView != null)
            {
                formProgessView.UpdateProgress(progressStepInfo);
            }
        }

        public ProgressStepInfo UpdateProgress(string message, ProgressStepStatus status = ProgressStepStatus.None)
        {
            if (formProgessView != null)
            {
                // Returns the step the form created; when no form has been shown the method
                // returns null, so callers must check the result.
                return formProgessView.UpdateProgress(message, status);
            }

            return null;
        }

        #endregion
    }
}
