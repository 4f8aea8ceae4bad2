/*
 * Input for using a work group in one daily record on a building object, listing the people with
 * their roles and the machine types with counts. Both lists start empty rather than null when they
 * are not supplied.
 */
namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;

using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;

public class PouzitiPracovniSkupinyInsertDTO
    {
        public int DenniZaznamID { get; set; }

        public DateTime DatumDennihoZaznamu { get; set; }

        public int StavebniObjektID { get; set; }

        public int PracovniSkupinaID { get; set; }

        public List<OsobaVPracovniSkupineInsertDTO> Osoby { get; set; } =
            [];

        public List<TypStrojeVPracovniSkupineInsertDTO> Mechanizace { get; set; } =
            [];
    }
