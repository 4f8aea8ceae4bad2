/*
 * Converts an API permission field with its allowed SO series into a grid row. It copies ID, name
 * and code, maps each series through RadaSOGridModelMapper.Map, and also flattens the series into
 * a multi-line text and a count.
 */
using System;
using System.Linq;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Models;
using Selnotor.Core.Mapping;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Mappers
{
    public class OborOpravneniWithRadaSOGridModelMapper
    {
        public static OborOpravneniWithRadaSOGridModel Map(OborOpravneniWithRadaSO data)
        {
            // PovoleneRadySO is read three times, and the Select call throws if it is null. For
            // example, series "A"/"B" and "C"/"D" become the text "A B" and "C D" on two lines,
            // with a count of 2.
            return new OborOpravneniWithRadaSOGridModel()
            {
                ID = data.ID,
                Nazev = data.Nazev,
                Kod = data.Kod,
                PovoleneRadySO = data.PovoleneRadySO.MapAll(RadaSOGridModelMapper.Map),
                PovoleneRadySOString = string.Join(Environment.NewLine, data.PovoleneRadySO.Select(item => item.Kod + " " + item.Nazev)),
                PocetPovolenychRadSO = data.PovoleneRadySO.Count
            };
        }
    }
}
