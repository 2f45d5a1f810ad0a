/*
 * Holds an email address and a registration code as one record. Both start as String.Empty rather
 * than null.
 */
using System;

namespace RalroVo
{
    class RegistrationRow
    {
        internal string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        internal string RegistrationCode
        {
            get { return registrationCode; }
            set { registrationCode = value; }
        }

        private string emailAddress = String.Empty;
        private string registrationCode = String.Empty;
    }
}
