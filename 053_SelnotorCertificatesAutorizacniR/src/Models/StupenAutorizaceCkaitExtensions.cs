/*
 * Maps each authorization grade to a one-letter code and a display name through two switch
 * extensions. The alias members share their values with Inzenyr, Stavitel and Technik, so an alias
 * gives the same result: ProPosuzovaniPripravyAProvadeni yields "T" and "Technik".
 */
using System;

namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models
{
    public static class StupenAutorizaceCkaitExtensions
    {
        public static string GetKod(this StupenAutorizaceCkait value)
        {
            switch (value)
            {
                case StupenAutorizaceCkait.Inzenyr: return "I";
                case StupenAutorizaceCkait.Stavitel: return "S";
                case StupenAutorizaceCkait.Technik: return "T";
                // This is reached only for a value outside the three defined ones, such as
                // (StupenAutorizaceCkait)3 cast from an integer.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static string GetNazev(this StupenAutorizaceCkait value)
        {
            switch (value)
            {
                case StupenAutorizaceCkait.Inzenyr: return "Inženýr";
                case StupenAutorizaceCkait.Stavitel: return "Stavitel";
                case StupenAutorizaceCkait.Technik: return "Technik";
                default: throw new ArgumentOutOfRangeException();
            }
        }
    }
}
