/*
 * Models an amount in a currency as Amount times ten to the power Exponent.
 */
using System;

namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Helper
{
    public class MonetaryValue
    {
        public Iso4217CurrencyCode Currency { get; set; }
        public int Amount { get; set; }
        public int Exponent { get; set; }

        public decimal GetValue()
        {
            // For example, Amount 5 with Exponent 3 gives 5000, and Exponent -2 gives 0.05;
            // Math.Pow works in double before the cast.
            return (decimal)Amount * (decimal)Math.Pow(10, Exponent);
        }
    }
}
