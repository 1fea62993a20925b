/*
 * Names the four states a task can be in: waiting, executing, succeeded or error.
 */
namespace Lorsanix.Database.Tasks
{
    public enum TaskState
    {
        Waiting,
        Executing,
        Succeeded,
        Error
    }
}
