/*
 * Adds the participant types for which the property is allowed, as full lookup objects.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob
{
    public class SpecialniVlastnostOsobyFull : SpecialniVlastnostOsoby
    {
        public List<TypUcastnikaVystavby> PovoleneTypyUcastnikuVystavby { get; set; }
    }
}
