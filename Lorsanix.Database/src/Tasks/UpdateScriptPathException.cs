/*
 * Serializable exception that carries only a message.
 */
using System;

namespace Lorsanix.Database.Tasks
{
	[Serializable]
	public class UpdateScriptPathException : Exception
	{
		public UpdateScriptPathException(string message) : base(message)
		{
		}
	}
}
