/*
 * Keeps the persons of a work group in a BindingList and changes it only locally: adding appends a
 * row, editing and deletion change a row's status or remove it, and reverting restores a deletion
 * mark. The owner reads Items to persist the result. Setting Items also stores deep copies that
 * serve as the baseline for status changes and reverts. StavbaID and PracovniSkupinaID pass
 * through to the insert and update dialog. A null PracovniSkupinaID means rows are removed
 * outright instead of being marked. The three Use* properties switch status colouring, indicator
 * icons and indicator tooltips on the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DIHelpers;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.RowWithStatus;
using WinForms.GridHelpers.RowWithStatus.Tooltips;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    /// <summary>
    /// Persons of a work group. Like TypyStrojuVPracovniSkupineAdministraceUC, changes only set the
    /// rows' status; the owner of the control saves them.
    /// </summary>
    public partial class OsobyVPracovniSkupineAdministraceUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// These services do the styling, tooltip text and icons for rows with a status; the Use*
        /// properties wire them to the grid.
        /// </summary>
        private readonly IRowWithStatusStyler styler;
        private readonly IRowWithStatusPrinter printer;
        private readonly IRowWithStatusIconProvider iconProvider;
        private bool _useRowStatusColor, _useRowStatusRowIndicatorIcon, _useRowStatusIconTooltip;

        public OsobyVPracovniSkupineAdministraceUC()
        {
            InitializeComponent();
            styler = DIContainer.Get<IRowWithStatusStyler>();
            printer = DIContainer.Get<IRowWithStatusPrinter>();
            iconProvider = DIContainer.Get<IRowWithStatusIconProvider>();
            // Setting an empty list here means Items and OriginalItems are never null; the setter
            // dereferences its value, so assigning null throws.
            Items = [];
            gridView.ApplyCustomDataAnnotations();
        }

        public int StavbaID { get; set; }
        public int? PracovniSkupinaID { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingList<OsobaVPracovniSkupineGridModel> Items
        {
            // This returns the list given to the setter, and the cast requires the data source to
            // remain a BindingList; adding to it updates the grid.
            get => (BindingList<OsobaVPracovniSkupineGridModel>)grid.DataSource;
            set
            {
                // The copies are the baseline for edit checks and for reverting a deletion mark.
                OriginalItems = value.Select(item => item.DeepCopy()).ToList();
                grid.DataSource = value;
            }
        }

        /// <summary>
        /// Deep copies taken when Items is set, looked up by ID; rows added later have no entry
        /// here.
        /// </summary>
        private List<OsobaVPracovniSkupineGridModel> OriginalItems { get; set; }

        private OsobaVPracovniSkupineGridModel FirstSelected => gridView.GetFirstSelectedItem<OsobaVPracovniSkupineGridModel>();

        public bool RevertDeletedStatusButtonEnabled
        {
            get => revertDeletedStatusButton.Enabled;
            set => revertDeletedStatusButton.Enabled = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseRowStatusColorAndFont
        {
            get => _useRowStatusColor;
            set
            {
                gridView.UseRowWithStatusStyle(styler, value);
                _useRowStatusColor = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseRowStatusRowIndicatorIcon
        {
            get => _useRowStatusRowIndicatorIcon;
            set
            {
                // Both this setter and UseRowStatusIconTooltip write ShowIndicator, so the
                // indicator column follows whichever of the two was set last.
                gridView.OptionsView.ShowIndicator = value;
                gridView.UseRowWithStatusRowIndicatorIcon(iconProvider, value);
                _useRowStatusRowIndicatorIcon = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseRowStatusIconTooltip
        {
            get => _useRowStatusIconTooltip;
            set
            {
                gridView.OptionsView.ShowIndicator = value;
                gridView.UseRowWithStatusIconTooltip(printer, value);
                _useRowStatusIconTooltip = value;
            }
        }

        private void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var inserter = new OsobaVPracovniSkupineInsertUpdateUC
            {
                Mode = UserControlMode.Insert,
                StavbaID = StavbaID,
                PracovniSkupinaID = PracovniSkupinaID
            };
            var window = BasicContainerWindow.Show(inserter, "Přidání osoby do pracovní skupiny");
            // The dialog stays open after a duplicate, so Success can fire several times for one
            // window.
            inserter.Success += (s, c) =>
            {
                // A person already in the group keeps the dialog open for another choice.
                if (Items.Any(item => item.ID == inserter.InsertResult.ID))
                {
                    ShowInfo("Tato osoba už je v pracovní skupině evidována.");
                    return;
                }
                Items.Add(inserter.InsertResult);
                window.Close();
            };
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;
            if (selected == null)
            {
                ShowInfo("Vyberte osobu");
                return;
            }
            // A row marked for removal must be reverted before it can be edited.
            if (selected.Status == RowStatus.ToBeRemoved)
            {
                ShowInfo("Nelze upravit osobu, která byla označena ke smazání.");
                return;
            }
            var updater = new OsobaVPracovniSkupineInsertUpdateUC
            {
                Mode = UserControlMode.UpdateWithButton,
                StavbaID = StavbaID,
                PracovniSkupinaID = PracovniSkupinaID,
                EditedItem = selected
            };
            var window = BasicContainerWindow.Show(updater, "Úprava osoby v pracovní skupině");
            updater.Success += (s, c) =>
            {
                // A new row has no original and keeps its status.
                selected.ChangeStatusAfterEdit(OriginalItems.FindByID(selected.ID));
                // Redraws the row so its new status styling appears.
                gridView.RefreshRow(selected);
                window.Close();
            };
        }

        private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = FirstSelected;
            if (item == null)
            {
                ShowInfo("Vyberte osobu");
                return;
            }
            // A stored group only marks the row; otherwise the row is removed after a question.
            if (item.ProcessRequestedDelete(Items, message => ShowYesNoQuestion(message, "Upozornění"), "osobu " + item.Jmeno, "pracovní skupiny", PracovniSkupinaID != null))
            {
                // The row is redrawn only when the call returns true.
                gridView.RefreshRow(item);
            }
        }

        private void revertDeletedStatusButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = FirstSelected;
            if (item == null)
            {
                ShowInfo("Vyberte osobu");
                return;
            }
            // The original copy with the same ID is the state to return to; reasons the revert
            // cannot be done are shown through ShowInfo.
            if (item.ProcessRevertDeletedState(OriginalItems.FindByID(item.ID), ShowInfo))
            {
                gridView.RefreshRow(item);
            }
        }
    }
}
