/*
 * Plain data holder for one user: login and password fields, two permission flags, name,
 * department, contact details and an AddressId; there is no logic, so every value is whatever a
 * caller last set.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class User : AEntityWithId, IUser
    {
        public User()
        {
        }

        public string Login { get; set; }
        public string HashedPassword { get; set; }
        public string NewPassword { get; set; }
        public bool MayInstallLocally { get; set; }
        public bool MaySendMsg { get; set; }
        public string Name { get; set; }
        public string Department { get; set; }
        public string EMail { get; set; }
        public string Mobile { get; set; }
        public int AddressId { get; set; }
    }
}
