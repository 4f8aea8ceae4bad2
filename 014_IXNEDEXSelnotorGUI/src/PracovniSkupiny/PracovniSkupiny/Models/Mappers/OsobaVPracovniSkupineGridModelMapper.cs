/*
 * Flattens an OsobaVPracovniSkupine into one grid row with the person's ID and name, role IDs,
 * role names one per line, and company name and ID.
 */
using System;
using System.Linq;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers
{
    public class OsobaVPracovniSkupineGridModelMapper
    {
        public static OsobaVPracovniSkupineGridModel Map(OsobaVPracovniSkupine data)
        {
            return new OsobaVPracovniSkupineGridModel
            {
                ID = data.Osoba.ID,
                Jmeno = data.Osoba.FullName,
                RoleIDs = data.Role.GetIDs(),
                RoleText = string.Join(Environment.NewLine, data.Role.Select(r => r.Nazev)),
                Firma = data.Firma.Nazev,
                FirmaID = data.Firma.ID,
            };
        }
    }
}
