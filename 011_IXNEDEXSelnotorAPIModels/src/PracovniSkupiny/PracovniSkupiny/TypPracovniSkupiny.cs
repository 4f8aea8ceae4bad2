/*
 * Full work-group type that overrides its base's three flags again and adds the communication side
 * it belongs to.
 */
using IXNEDEX.Selnotor.API.Models.Shared;

namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny
{
    public class TypPracovniSkupiny : TypPracovniSkupinySimple
    {
        public override bool ZapocitatDoExportuZhotovitele { get; set; }

        public override bool ObsahujeOsoby { get; set; }

        public override bool ObsahujeMechanizaci { get; set; }

        public KomunikacniStrana KomunikacniStrana { get; set; }
    }
}
