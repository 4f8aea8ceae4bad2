/*
 * Identifies a user by a 32-bit integer ID through the shared abstract base.
 */
using System;

using Selnotor.Authentication.Shared.API.Base;

namespace Selnotor.Authentication.Shared.API.Sample
{
    public class IDUserIdentification : UserIdentification
    {
        public Int32 ID { get; set; }
    }
}
