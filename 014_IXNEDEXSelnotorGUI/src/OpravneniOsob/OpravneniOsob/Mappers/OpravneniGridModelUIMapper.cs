/*
 * Builds a grid row from an API authorization record by copying its members one by one. The Obory
 * and DodatecneUdaje lists are assigned, not copied, so the row and the source share the same list
 * instances.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers
{
    public class OpravneniGridModelUIMapper
    {
        public static OpravneniGridModel Map(Opravneni data)
        {
            return new OpravneniGridModel()
            {
                ID = data.ID,
                Cislo = data.Cislo,
                DodatecneUdaje = data.DodatecneUdaje,
                Obory = data.Obory,
                PdfDoklad = null,
                PlatnostOd = data.PlatnostOd,
                PlatnostDo = data.PlatnostDo,
                Stupen = data.Stupen,
                Typ = data.Typ,
                User = data.User,
                Vytvoreno = data.Vytvoreno
            };
        }
    }
}
