/*
 * Tree node that links upward through Parent, ParentID and PathFromRoot and downward through
 * Children, and callers must keep these separate properties in step.
 */
using System.Collections.Generic;
using Selnotor.Core.Models;
using Selnotor.Core.Models.Interfaces;
using Selnotor.TreeStructures;

namespace IXNEDEX.API.Models.Zaznamy
{
  public class KonstrukcniVrstva:NamedEntity, ITreeEntity<KonstrukcniVrstva>, ITreeObject<KonstrukcniVrstva>, IWithChildren<KonstrukcniVrstva>, IWithParent<KonstrukcniVrstva>, IEntity, IWithParentWithPathFromRoot<KonstrukcniVrstva>
  {
    public UrovenKV Uroven { get; set; }
    public int? ParentID { get; set; }
    public KonstrukcniVrstva Parent { get; set; }
    public IList<KonstrukcniVrstva> PathFromRoot { get; set; }

    /// <summary>
    /// Only appends to Children, so the child's Parent, ParentID and PathFromRoot stay unchanged,
    /// duplicates are accepted, and a null Children list makes it throw.
    /// </summary>
    public void AddChild(KonstrukcniVrstva child)
    {
      Children.Add(child);
    }

    public IList<KonstrukcniVrstva> Children { get; set; } = new List<KonstrukcniVrstva>();
  }
}
