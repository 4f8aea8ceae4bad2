using System.Collections.Generic;
using System.Threading.Tasks;
using Selnotor.Core.Models.Interfaces;
using Selnotor.Core.Services;
using Selnotor.TreeStructures;

namespace Selnotor.TreeStructures.Services
{
    /// <summary>
    /// Tree queries for entities that keep a path from the root.
    /// </summary>
    public interface IEntityWithPathFromRootService<T>
        : IGetService<T>, IGetByIDService<T>, IGetAllService<T>, ISubtreeService
        where T : IWithParentWithPathFromRoot<T>, IEntity
    {
        /// <summary>
        /// Returns all positions on top level
        /// </summary>
        Task<List<T>> GetAllTopLevel();
        /// <summary>
        /// Returns children position of position with id "ID"
        /// </summary>
        Task<List<T>> GetChildren(int ID);
    }


    /// <summary>
    /// Passing the same ID for both items counts as a match when the query follows IsFromSubTree's
    /// rule that an item lies in its own subtree.
    /// </summary>
    public interface ISubtreeService
    {
        /// <summary>
        /// Check if the item is from the sub tree item that is super tree item.
        /// </summary>
        /// <param name="itemID">Item whose membership in the subtree we are checking</param>
        /// <param name="superTreeItemID">Item that is root of the subtree</param>
        Task<bool> IsFromSubTree(int itemID, int superTreeItemID);
    }
}
