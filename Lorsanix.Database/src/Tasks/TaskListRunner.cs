/*
 * Runs a list of database tasks one after another and routes every task's messages into one
 * observable subject. The first exception stops the run, is stored in Error and makes Run return
 * false. RunAsync runs the same loop on a thread-pool thread.
 */
using Lorsanix.Framework;
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace Lorsanix.Database.Tasks
{
	public class TaskListRunner
	{
		public TaskListRunner(IEnumerable<IDatabaseTask> list)
		{
			this.tasks = list;
			this.runner = this.Run;
		}

		private IEnumerable<IDatabaseTask> tasks;
		private Func<bool> runner;
		private readonly Subject<string> messageSubject = new Subject<string>();

		public IObservable<string> MessageObservable
		{
			get { return this.messageSubject; }
		}

		public Exception Error { get; private set; }

		public bool HasError
		{
			get { return this.Error != null; }
		}

		public bool Run()
		{
			bool result = true;

			try
			{
				foreach (var task in tasks)
				{
					// Attached just before each task runs, so callers subscribed to
					// MessageObservable receive the messages in task order.
					task.MessageObserver = this.messageSubject;
					// No command is passed, so each task runs with a null Command. A task whose
					// ThrowsException is false records its own Error and does not stop the list.
					task.Execute();
				}
			}
			catch (Exception ex)
			{
				Error = ex;
				result = false;
			}

			return result;
		}

		public Task<bool> RunAsync()
		{
			return Task.Run(() =>
			{
				return this.Run();
			});
		}
	}
}
