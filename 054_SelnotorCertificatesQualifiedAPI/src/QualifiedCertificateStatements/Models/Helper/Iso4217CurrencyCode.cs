/*
 * Represents a currency by either its alphabetic or its numeric ISO 4217 code.
 */
namespace Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Helper
{
    public class Iso4217CurrencyCode
    {
        public string AlphabeticCode { get; set; }
        public int? NumericCode { get; set; }

        /// <summary>
        /// Each constructor sets one form and clears the other, so a new instance holds at most one
        /// form; the public setters can change that later.
        /// </summary>
        public Iso4217CurrencyCode(string alphabeticCode)
        {
            AlphabeticCode = alphabeticCode;
            NumericCode = null;
        }

        public Iso4217CurrencyCode(int numericCode)
        {
            NumericCode = numericCode;
            AlphabeticCode = null;
        }
    }
}
