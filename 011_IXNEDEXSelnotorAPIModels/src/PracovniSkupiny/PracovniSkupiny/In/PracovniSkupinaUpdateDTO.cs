/*
 * Update input for a work group's name, firm and type; members and machines are not included.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;

public class PracovniSkupinaUpdateDTO
    {
        public string? Nazev { get; set; }

        public int FirmaID { get; set; }

        public int TypID { get; set; }
    }
