/*
 * Minimal flat view holding the record ID, the object ID and a non-nullable DateTime.
 */
using System;

namespace IXNEDEX.API.Models.Zaznamy
{
  public class IxnedexZaznamSimple
  {
    public int ID { get; set; }
    public int StavebniObjektID { get; set; }
    public DateTime DatumDennihoZaznamu { get; set; }
  }
}
