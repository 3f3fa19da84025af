using System;
using System.Collections.Generic;
using System.Text;

namespace FebUtil.Entities
{
    /// <summary>
    /// The logins allowed to read or modify an installation. Stored as one string in which each
    /// login stands between ';' (for example ";anne;bob;"), as the installation register's search
    /// for ";login;" reads it.
    /// </summary>
    [Serializable]
    public class UsersList
    {
        private const char Separator = ';';

        public UsersList()
        {
            ListOfLogins = new List<string>();
        }

        /// <summary>
        /// Reads the stored form; null or empty gives an empty list.
        /// </summary>
        public UsersList(string logins)
            : this()
        {
            if (string.IsNullOrEmpty(logins))
            {
                return;
            }
            foreach (string login in logins.Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                AddLogin(login.Trim());
            }
        }

        public List<string> ListOfLogins { get; private set; }

        public int Count
        {
            get { return ListOfLogins.Count; }
        }

        public bool ContainsLogin(string login)
        {
            return ListOfLogins.Contains(login);
        }

        /// <summary>
        /// Adds the login unless it is empty or already in the list.
        /// </summary>
        public void AddLogin(string login)
        {
            if (!string.IsNullOrEmpty(login) && !ContainsLogin(login))
            {
                ListOfLogins.Add(login);
            }
        }

        public void RemoveLogin(string login)
        {
            ListOfLogins.Remove(login);
        }

        /// <summary>
        /// Puts newLogin in the place of oldLogin; nothing happens when oldLogin is not in the list.
        /// </summary>
        public void ReplaceLogin(string oldLogin, string newLogin)
        {
            int index = ListOfLogins.IndexOf(oldLogin);
            if (index < 0)
            {
                return;
            }
            if (ContainsLogin(newLogin))
            {
                ListOfLogins.RemoveAt(index);
            }
            else
            {
                ListOfLogins[index] = newLogin;
            }
        }

        /// <summary>
        /// The stored form; an empty list gives "".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(ListOfLogins.Count > 0 ? Separator.ToString() : "");
            foreach (string login in ListOfLogins)
            {
                sb.Append(login).Append(Separator);
            }
            return sb.ToString();
        }
    }
}
