/*
 * Role adds no members, so everything it carries comes from NamedEntity.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.API.Models
{
  public class Role:NamedEntity
  {
  }
}
