/*
 * Exposes one shared log category name, "Setup", for grouping log entries.
 */
namespace Lorsanix.Database.Logging
{
	public static class LogCategory
	{
		public static readonly string SetupCategory = "Setup";
	}
}
