/*
 * Label type lookup that carries the default ARGB colour as an int.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky
{
    public class TypStitku : NamedEntity
    {
        public int BarvaArgb { get; set; }
    }
}
