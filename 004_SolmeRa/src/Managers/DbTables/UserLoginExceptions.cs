using System;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// A user row must have a login.
    /// </summary>
    public class UserWithoutLoginException : Exception
    {
        public UserWithoutLoginException() : base("The user has no login.") { }
    }

    /// <summary>
    /// A login may belong to one user row only.
    /// </summary>
    public class DuplicateLoginException : Exception
    {
        public DuplicateLoginException(string login) : base(string.Format("The login '{0}' is already in use.", login))
        {
            Login = login;
        }

        public string Login { get; private set; }
    }
}
