/*
 * Exposes a record's numeric ID as a member of a caller-supplied enum type.
 */
using System;
using Selnotor.Core.Models;

namespace Selnotor.Authentication.Applications.API.Models
{
    public class ApplicationAuthDTOBase<TApplicationEnum> : NamedEntity where TApplicationEnum : Enum
    {
        public TApplicationEnum EnumValue => SafeGetValue();

        private TApplicationEnum SafeGetValue()
        {
            // Undefined IDs throw rather than becoming unnamed enum values.
            if(!Enum.IsDefined(typeof(TApplicationEnum), this.ID))
            {
                throw new ArgumentException($"Application client ID {this.ID} is not defined");
            }

            // Casting through object lets this generic cast compile.
            return (TApplicationEnum)(object)this.ID;
        }
    }
}
