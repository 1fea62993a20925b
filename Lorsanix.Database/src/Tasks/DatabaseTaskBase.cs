/*
 * Base class for database steps that can be run. Execute records the start time and the command,
 * then raises Executing so subscribers can cancel. It runs the subclass's ExecuteCore, and
 * afterwards always records the end time, raises Executed with the outcome and pads the run to a
 * minimum duration. Progress messages go both to the log and to an optional observer set by the
 * caller, as TaskListRunner does.
 */
using Lorsanix.Database.Contracts;
using Lorsanix.Database.TSql;
using Lorsanix.Framework;
using System;
using System.ComponentModel;
using System.Threading;

namespace Lorsanix.Database.Tasks
{
	public abstract class DatabaseTaskBase : IDatabaseTask
	{
		/// <summary>
		/// Zeitspanne, welche mindestens benötigt wird um eine Task auszuführen (damit dies nachvollziehbar ist).
		/// </summary>
		public static readonly TimeSpan MinimumTaskExecutionTime = new TimeSpan(0, 0, 0, 1, 200);

		public IDatabaseTransactionCommand Command { get; private set; }

		/// <summary>
		/// Erhaltet, ob ausführen gestoppt werden soll.
		/// </summary>
		public virtual void OnExecuting(CancelEventArgs e)
		{
			this.Executing?.Invoke(this, e);
		}

		/// <summary>
		/// Erhaltet ob ausführen erfolgreich war.
		/// </summary>
		public virtual void OnExecuted(SuccessEventArgs e)
		{
			this.Executed?.Invoke(this, e);
		}

		public event EventHandler<CancelEventArgs> Executing;

		public event EventHandler<SuccessEventArgs> Executed;

		/// <summary>
		/// Führt die abstrakte Methode sicher aus. Es werden alle Exceptions geloggt.
		/// </summary>
		/// <param name="action"></param>
		protected void SafeExecute(Action action)
		{
			// Every exception is logged and swallowed, so the caller gets no failure signal and
			// Error is not set.
			try
			{
				action();
			}
			catch (Exception ex)
			{
				this.Log().Error("Error while executing database task.", ex);
			}
		}

		/// <summary>
		/// Logs INFO message.
		/// </summary>
		protected void LogInfo(string message, string category = "", string logPrefix = "INFO> ")
		{
			string info = $"{logPrefix}{message}";

			// The observer receives the same prefixed text that is written to the log.
			if (MessageObserver != null)
			{
				MessageObserver.OnNext(info);
			}

			this.Log().SqlInfo(info);
		}

		/// <summary>
		/// Logs ERROR message.
		/// </summary>
		protected void LogError(string message, Exception ex, string category = "", string logPrefix = "Error> ")
		{
			var info = $"{logPrefix}{message}";

			if (MessageObserver != null)
			{
				MessageObserver.OnNext(info);
			}

			this.Log().SqlError(info, ex);
		}

		protected abstract void ExecuteCore();

		protected DatabaseTaskBase() {
			// By default, an exception from ExecuteCore is rethrown by Execute after Executed has
			// been raised.
			this.ThrowsException = true;
		}

		public string TaskName
		{
			// Subclasses name themselves by overriding ToString, as DatabaseBackupTask does.
			get { return this.ToString(); }
		}

		public bool ThrowsException { get; set; }

		public Exception Error { get; private set; }

		public bool HasError
		{
			get { return this.Error != null; }
		}

		public bool HasExecuted { get; private set; }

		public DateTime Start { get; private set; }

		public DateTime End { get; private set; }

		public TimeSpan TaskExecutionTime { get; private set; }

		public IObserver<string> MessageObserver { get; set; }

		public void Execute(IDatabaseTransactionCommand command = null)
		{
			this.Command = command;
			this.Start = DateTime.Now;
			bool success = true;
			// Cleared on each run, so a rerun does not report an earlier failure.
			this.Error = null;

			CancelEventArgs beginArgs = new CancelEventArgs() { Cancel = false };
			this.OnExecuting(beginArgs);

			// When cancelled, Executed is not raised, HasExecuted is not set, and End and
			// TaskExecutionTime keep their earlier values.
			if (beginArgs.Cancel)
			{
				// Cancelled
				return;
			}

			try
			{
				this.ExecuteCore();
			}
			catch (Exception ex)
			{
				this.Error = ex;
				success = false;

				if (this.ThrowsException)
				{
					// The finally block runs before the exception leaves the method, so
					// Executed(false) is raised and the minimum delay is applied first.
					throw;
				}
			}
			finally
			{
				this.End = DateTime.Now;
				this.TaskExecutionTime = this.End - this.Start;
				this.OnExecuted(new SuccessEventArgs(success));

				if (this.TaskExecutionTime < MinimumTaskExecutionTime)
				{
					// Example: a task that finishes in 0.3 s sleeps another 0.9 s to reach the 1.2
					// s minimum. The sleep blocks the calling thread.
					Thread.Sleep(MinimumTaskExecutionTime - this.TaskExecutionTime);
				}

				// Set after success and after failure alike, but not after cancellation.
				this.HasExecuted = true;
			}
		}
	}
}
