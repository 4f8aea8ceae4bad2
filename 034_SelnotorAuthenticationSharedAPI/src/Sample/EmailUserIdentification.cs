/*
 * Identifies a user by an email string, as one kind of shared abstract identification.
 */
using System;

using Selnotor.Authentication.Shared.API.Base;

namespace Selnotor.Authentication.Shared.API.Sample
{
    public class EmailUserIdentification : UserIdentification
    {
        public String Email { get; set; }
    }
}
