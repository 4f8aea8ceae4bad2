/*
 * Holds an integer ID, a byte array payload and a signing DateTime.
 */
using System;

namespace IXNEDEX.API.Models.PodepisovaniZaznamu
{
  public class PodepsanePdfZaznamu
  {
    public int ID { get; set; }
    public byte[] Data { get; set; }
    public DateTime DatumACasPodpisu { get; set; }
  }
}
