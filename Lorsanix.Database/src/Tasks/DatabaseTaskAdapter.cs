/*
 * Tracks a database task's progress for display. It subscribes to the task's Executing and
 * Executed events and turns them into a TaskState and a German status text. A null task leaves the
 * adapter unsubscribed with default values, and TaskName then has no task to read.
 */
using System.ComponentModel;

namespace Lorsanix.Database.Tasks
{
	/// <summary>
	/// Ein Adapter für einen IDatabaseTask
	/// </summary>
	public class DatabaseTaskAdapter
	{
		public DatabaseTaskAdapter(IDatabaseTask task)
		{
			this.DatabaseTask = task;
			if (this.DatabaseTask == null)
			{
				return;
			}

			this.DatabaseTask.Executing += this.DatabaseTask_Executing;
			this.DatabaseTask.Executed += this.DatabaseTask_Executed;
			// Set only after the event handlers are attached, so a task that is never run stays
			// Waiting.
			this.TaskState = TaskState.Waiting;
		}

		public IDatabaseTask DatabaseTask { get; }

		public string TaskName
		{
			get { return this.DatabaseTask.TaskName; }
		}

		public string TaskStateText { get; private set; }

		public TaskState TaskState { get; set; }

		public string MessageLink { get; set; }

		private void DatabaseTask_Executed(object sender, Framework.SuccessEventArgs e)
		{
			var text = e.Success ? "Erfolgreich beendet." : "Fehler!";
			this.TaskStateText = text;
			// Executing always comes before Executed in DatabaseTaskBase, so the state moves from
			// Waiting to Executing to Succeeded or Error.
			this.TaskState = e.Success ? TaskState.Succeeded : TaskState.Error;

			if (this.TaskState == TaskState.Error)
			{
				// MessageLink is set only on failure and is not changed by a later successful run.
				this.MessageLink = "Log Nachricht";
			}
		}

		private void DatabaseTask_Executing(object sender, CancelEventArgs e)
		{
			this.TaskStateText = "Wird ausgeführt... ";
			this.TaskState = TaskState.Executing;
		}
	}
}
