/*
 * Flat view of a record that uses plain IDs for its type and object, a non-nullable day and a
 * Podepsany flag.
 */
using System;

namespace IXNEDEX.API.Models.Zaznamy
{
  public class IxnedexZaznamInfo
  {
    public int ID { get; set; }
    public DateTime VztahujeSeKeDni { get; set; }
    public int TypZaznamuID { get; set; }
    public int StavebniObjektID { get; set; }
    public bool Podepsany { get; set; }
  }
}
