/*
 * Describes a progress view that a caller opens with a title and a CancellationTokenSource,
 * updates step by step, and ends with one of the Notify calls for a finished, canceled or failed
 * run. An update passes either a ready ProgressStepInfo or a message with a status, and the
 * message form returns a ProgressStepInfo.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Lorsanix.Framework.Services
{
    public interface INotifyProgressUpdate
    {
        void UpdateProgress(ProgressStepInfo progressStepInfo);
        ProgressStepInfo UpdateProgress(string message, ProgressStepStatus status = ProgressStepStatus.None);
    }

    public interface IProgressViewService : INotifyProgressUpdate
    {
        void ShowProgressView(string title, CancellationTokenSource cancellationTokenSource, bool allowCancel = true, object parentForm = null);
        void NotifyFinished();
        void NotifyCanceled();
        void NotifyFinishedWithErrors(IEnumerable<Exception> errors);
        void NotifyFinishedWithError(Exception ex);
        void NotifyFinishedWithError(string message);
    }

    /// <summary>
    /// None is 0 and the rest count up from it, so Succeeded is 1 and InProgress is 4.
    /// </summary>
    public enum ProgressStepStatus : int
    {
        None = 0,
        Succeeded,
        Error,
        Warning,
        InProgress,
    }
}
