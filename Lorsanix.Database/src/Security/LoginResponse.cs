/*
 * Carries the user returned from a login attempt.
 */
namespace Lorsanix.Database.Security
{
	public class LoginResponse
	{
		public LoginResponse(IUser user)
		{
			this.User = user;
		}

	  public IUser User { get; }
	}
}
