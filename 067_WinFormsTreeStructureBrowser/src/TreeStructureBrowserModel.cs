using DevExpress.Utils;
using Selnotor.Core.Models.Interfaces;
using Selnotor.TreeStructures;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WinForms.TreeStructureBrowser
{
    /// <summary>
    /// Base item of the browser tree; ParentID is null for a root item.
    /// </summary>
    public abstract class TreeStructureBrowserModel : ITreeEntityWithPathFromRoot<TreeStructureBrowserModel>
    {
        /// <summary>
        /// Identifikátor položky (Primární klíč)
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Identifikátor nadřazené položky (Cizí klíč)
        /// </summary>
        public Int32? ParentID { get; set; }

        [Display(Name = "Název")] 
        public virtual string Name { get; set; }

        /// <summary>
        /// Nadřazený objekt
        /// </summary>
        public TreeStructureBrowserModel Parent { get; set; }

        /// <summary>
        /// Seznam podřízených objektů
        /// </summary>
        public IList<TreeStructureBrowserModel> Children { get; set; } = new List<TreeStructureBrowserModel>();

        /// <summary>
        /// Cesta od kořenového objektu
        /// </summary>
        public IList<TreeStructureBrowserModel> PathFromRoot { get; set; }

        /// <summary>
        /// Adds to Children only; the child's Parent, ParentID and PathFromRoot are left as they
        /// are, so callers must set them to keep the tree consistent.
        /// </summary>
        public void AddChild(TreeStructureBrowserModel child)
        {
            Children.Add(child);
        }

        /// <summary>
        /// Free slot for data attached to the item; never read here.
        /// </summary>
        public object Tag { get; set; }

        [Display(Name = "Úroveň")]
        public string LevelName { get; set; }

    }
}
