/*
 * Shared worker fields: name parts, titles before and after the name, an email address and two
 * phone numbers. All are optional strings, so any of them may be null.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class PracovnikBaseDTO
    {
        public string? Jmeno { get; set; }

        public string? Prijmeni { get; set; }

        public string? TitulyPredJmenem { get; set; }

        public string? TitulyZaJmenem { get; set; }

        public string? Email { get; set; }

        public string? Telefon { get; set; }

        public string? OsobniTelefon { get; set; }

        public string? DoplnekJmena { get; set; }

    }
