/*
 * Holds the immutable name data of an application user, with a shared placeholder instance for
 * when nobody is logged in. IsAuthenticated and IsAdministrator default to false, and only a
 * subclass can set them.
 */
namespace Lorsanix.Database.Security
{
	public class User : IUser
	{
		public static readonly IUser UnauthenticatedUser = new User("Unknown", string.Empty, string.Empty);

		public string Login { get; } = string.Empty;

		public string FirstName  { get; } = string.Empty;

		public string LastName { get; } = string.Empty;


		public User(string login, string firstName, string lastName)
		{
			this.Login = login;
			this.FirstName = firstName;
			this.LastName = lastName;
		}

		public bool IsAuthenticated { get; protected set; }

		public bool IsAdministrator { get; protected set; }
	}
}
