/*
 * Wraps a contact person entity for display or editing: its login, name and contact details read
 * and write straight through to the wrapped entity, while the license number and licensee live
 * only in this object.
 */
using Db = FebUtil.Entities;

namespace IxdeDex
{
    internal class Usr_VM
    {
        /// <summary>
        /// The usr argument must not be null, because every forwarded property reads or writes
        /// through it.
        /// </summary>
        public Usr_VM(Db.IContactPerson usr, string licenseNumber, string licensee)
        {
            InternalUsr = usr;
            LicenseNumber = licenseNumber;
            Licensee = licensee;
        }

        public Db.IContactPerson InternalUsr { get; private set; }
        public string LicenseNumber { get; set; }
        public string Licensee { get; set; }
        /// <summary>
        /// Setting this or any later forwarded property changes the wrapped entity itself, so
        /// anything holding the same entity sees the change.
        /// </summary>
        public string UserName { get { return InternalUsr.UserLogin; } set { InternalUsr.UserLogin = value; } }
        public string Name { get { return InternalUsr.Name; } set { InternalUsr.Name = value; } }
        public string Email { get { return InternalUsr.EmailAddress; } set { InternalUsr.EmailAddress = value; } }
        public string Phone { get { return InternalUsr.DirectPhone; } set { InternalUsr.DirectPhone = value; } }
        public string Mobile { get { return InternalUsr.MobilePhone; } set { InternalUsr.MobilePhone = value; } }
        public string Department { get { return InternalUsr.Department; } set { InternalUsr.Department = value; } }
    }
}
