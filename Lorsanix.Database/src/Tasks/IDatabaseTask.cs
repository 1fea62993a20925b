/*
 * Declares a runnable database step. Execute optionally takes a transaction command, and the
 * Executing and Executed events surround the run. HasExecuted, HasError, Error, ThrowsException
 * and MessageObserver report the outcome and stream progress messages.
 */
using Lorsanix.Database.Contracts;
using Lorsanix.Framework;
using System;
using System.ComponentModel;

namespace Lorsanix.Database.Tasks
{
    public interface IDatabaseTask
    {
        string TaskName { get; }
        bool HasError { get; }
        Exception Error { get; }
        bool HasExecuted { get; }
        bool ThrowsException { get; set; }
        IObserver<string> MessageObserver { get; set; }

        event EventHandler<CancelEventArgs> Executing;
        event EventHandler<SuccessEventArgs> Executed;

        void Execute(IDatabaseTransactionCommand command = null);
    }
}
