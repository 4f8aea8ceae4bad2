/*
 * Lets the user split a list of entities into an available set and an assigned set shown in two
 * side-by-side grids. Every move, whether by dragging, double-click or the arrow buttons, goes
 * through Move, which only changes assignedItems and then calls Reload to rebuild both grids' data
 * sources. The available grid always shows AllItems minus any item whose ID is assigned, so the
 * two lists share state only through those IDs. Setting either property also reloads. The save
 * button only raises SaveButtonClick, and the caller then reads AssignedItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Selnotor.Core.Models.Interfaces;

namespace WinForms.Controls.DragAndDrop
{
    /// <summary>
    /// Two grids: items still available (left) and assigned items (right). Rows move between them by dragging,
    /// double-click or the arrow buttons; the save button raises SaveButtonClick.
    /// </summary>
    public class DragAndDropGridUC<T> : XtraUserControl where T : class, IEntity
    {
        private readonly GridControl availableGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridControl assignedGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly SimpleButton saveButton = new SimpleButton { Text = "Uložit", Dock = DockStyle.Bottom };
        /// <summary>
        /// Never null, because the AllItems setter replaces null with an empty list.
        /// </summary>
        private List<T> allItems = new List<T>();
        /// <summary>
        /// The working assignment that Move edits in place; callers only ever get copies of it.
        /// </summary>
        private List<T> assignedItems = new List<T>();

        public event EventHandler SaveButtonClick;

        public DragAndDropGridUC()
        {
            // The outer columns split the width 50/50 around an auto-sized middle column for the
            // arrow buttons; row 0 holds the captions and row 1 the grids.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = "Dostupné", AutoSize = true }, 0, 0);
            layout.Controls.Add(new Label { Text = "Přiřazené", AutoSize = true }, 2, 0);
            layout.Controls.Add(availableGrid, 0, 1);
            layout.Controls.Add(assignedGrid, 2, 1);

            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Anchor = AnchorStyles.None };
            var assignButton = new SimpleButton { Text = "→" };
            var removeButton = new SimpleButton { Text = "←" };
            // The right arrow moves the selection of the available grid into the assignment, and
            // the left arrow moves the selection of the assigned grid out of it.
            assignButton.Click += (s, e) => Move(availableGrid, true);
            removeButton.Click += (s, e) => Move(assignedGrid, false);
            buttons.Controls.Add(assignButton);
            buttons.Controls.Add(removeButton);
            layout.Controls.Add(buttons, 1, 1);

            Setup(availableGrid, true);
            Setup(assignedGrid, false);
            saveButton.Click += (s, e) => SaveButtonClick?.Invoke(this, e);
            Controls.Add(layout);
            Controls.Add(saveButton);
        }

        public List<T> AllItems
        {
            get => allItems;
            set { allItems = value ?? new List<T>(); Reload(); }
        }

        public List<T> AssignedItems
        {
            get => assignedItems.ToList();
            // Copies the caller's list, so later changes to that list do not alter the assignment
            // without a reload.
            set { assignedItems = value?.ToList() ?? new List<T>(); Reload(); }
        }

        public bool SaveButtonEnabled
        {
            get => saveButton.Enabled;
            set => saveButton.Enabled = value;
        }

        /// <summary>
        /// Dragging from one grid and dropping on the other one moves the selected rows (toAssigned: direction from this grid).
        /// </summary>
        private void Setup(GridControl grid, bool toAssigned)
        {
            var view = new GridView();
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsSelection.MultiSelect = true;
            view.DoubleClick += (s, e) => Move(grid, toAssigned);
            view.MouseMove += (s, e) =>
            {
                // The grid itself is the drag payload, so the drop target can tell which grid the
                // rows came from.
                if (e.Button == MouseButtons.Left && view.SelectedRowsCount > 0) grid.DoDragDrop(grid, DragDropEffects.Move);
            };
            // The grid's child controls also accept drops, since a drop over them raises their
            // events and not the grid's.
            foreach (var target in new Control[] { grid }.Concat(grid.Controls.Cast<Control>()))
            {
                target.AllowDrop = true;
                // Dropping onto the same grid gives None, so a drag only moves rows across to the
                // other grid.
                target.DragEnter += (s, e) => e.Effect = e.Data.GetData(typeof(GridControl)) is GridControl source && source != grid ? DragDropEffects.Move : DragDropEffects.None;
                // Moves in the source grid's direction: dropping on the assigned grid (toAssigned
                // false) calls Move(available, true).
                target.DragDrop += (s, e) => Move((GridControl)e.Data.GetData(typeof(GridControl)), !toAssigned);
            }
        }

        private void Move(GridControl grid, bool toAssigned)
        {
            var view = (GridView)grid.MainView;
            // OfType skips handles that give no T row, so only real data rows move.
            var rows = view.GetSelectedRows().Select(view.GetRow).OfType<T>().ToList();
            if (toAssigned) assignedItems.AddRange(rows);
            else assignedItems.RemoveAll(rows.Contains);
            Reload();
        }

        private void Reload()
        {
            // Example: allItems with IDs 1, 2 and 3 and assigned [2] show 1 and 3 as available.
            var assignedIDs = new HashSet<int>(assignedItems.Select(item => item.ID));
            availableGrid.DataSource = new BindingList<T>(allItems.Where(item => !assignedIDs.Contains(item.ID)).ToList());
            assignedGrid.DataSource = new BindingList<T>(assignedItems);
        }
    }
}
