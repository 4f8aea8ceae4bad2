/*
 * Extends NamedEntity with a single DatumVytvoreni DateTime that callers set freely.
 */
using System;
using Selnotor.Core.Models;

namespace IXNEDEX.API.Models
{
  public class StavbaSimple:NamedEntity
  {
    public DateTime DatumVytvoreni { get; set; }
  }
}
