/*
 * Converts an int to a value of the given enum and throws ArgumentException for any number the
 * enum does not declare.
 */
using System;


namespace Selnotor.Core 
{
    public class EnumHelpers
    {
        public static TEnum GetEnumValueOrThrow<TEnum>(int value) where TEnum : Enum
        {
            if(Enum.IsDefined(typeof(TEnum), value))
            {
                // Boxing to object lets the int be unboxed as the generic TEnum.
                return (TEnum)(object)value;
            }
            else
            {
                throw new ArgumentException($"Enum {typeof(TEnum).Name} does not define value {value}");
            }
        }
    }
}
