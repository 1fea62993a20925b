using System;

namespace Lorsanix.Data.Contracts.Master
{
    /// <summary>
    /// Thrown by <see cref="IUserRepository.LogIn"/> when the password matches but the user may not
    /// log in (the message tells why, e.g. the licensed number of users is reached).
    /// </summary>
    [Serializable]
    public class LoginFailedException : Exception
    {
        public LoginFailedException(string message) : base(message)
        {
        }
    }
}
