/*
 * An editor for the machine types assigned to one work group, where each change only sets a row
 * status until the user saves elsewhere. Items binds a list to the grid and keeps a deep-copied
 * snapshot of it in OriginalItems. The add, edit, delete and revert handlers compare rows against
 * that snapshot by ID to pick a new status or restore values. After each change the handlers
 * refresh the affected row and call RefreshToolbarButtonsForSelectedItem, so the toolbar matches
 * the status of the first selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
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
    public partial class TypyStrojuVPracovniSkupineAdministraceUC : XtraUserControlWithDesignModeFlag
    {
        #region Fields

        /// <summary>
        /// Row-status helpers taken from DIContainer in the constructor; they only affect the grid
        /// once the matching UseRowStatus property is set.
        /// </summary>
        private readonly IRowWithStatusStyler styler;
        private readonly IRowWithStatusPrinter printer;
        private readonly IRowWithStatusIconProvider iconProvider;

        private bool _useRowStatusColor = false;
        private bool _useRowStatusRowIndicatorIcon = false;
        private bool _useRowStatusIconTooltip = false;

        #endregion

        #region Constructors

        public TypyStrojuVPracovniSkupineAdministraceUC()
        {
            // InitializeComponent must run first, because the grid view configured below and the
            // buttons used later are created there.
            InitializeComponent();

            styler = DIContainer.Get<IRowWithStatusStyler>();
            printer = DIContainer.Get<IRowWithStatusPrinter>();
            iconProvider = DIContainer.Get<IRowWithStatusIconProvider>();

            gridView.ApplyCustomDataAnnotations();

            // The collection expression creates an empty BindingList, which replaces the
            // designer's BindingSource as the grid's data source. From here on the Items getter's
            // cast succeeds.
            Items = [];
        }

        #endregion

        public int StavbaID { get; set; }
        public int? PracovniSkupinaID { get; set; }

        #region Grid

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingList<TypStrojeVPracovniSkupineGridModel> Items
        {
            get
            {
                // The null-forgiving cast yields null if anything other than a BindingList of this
                // model is later assigned to grid.DataSource.
                return (grid.DataSource as BindingList<TypStrojeVPracovniSkupineGridModel>)!;
            }
            set
            {
                // Each assignment takes a fresh deep-copied snapshot, so later edits to the bound
                // rows cannot alter the values that revert and status checks compare against.
                OriginalItems = value.Select(item => item.DeepCopy()).ToList();
                grid.DataSource = value;
            }
        }

        /// <summary>
        /// With nothing selected, the method returns early and the buttons keep their previous
        /// enabled states. For example, a Modified row enables delete and revert but disables edit
        /// and revertDeletedStatus.
        /// </summary>
        private void RefreshToolbarButtonsForSelectedItem()
        {
            var item = FirstSelected;

            if (item == null)
            {
                return;
            }

            deleteButton.Enabled = item.Status != RowStatus.ToBeRemoved;
            revertButton.Enabled = item.Status == RowStatus.ToBeRemoved || item.Status == RowStatus.Modified;
            revertDeletedStatusButton.Enabled = item.Status == RowStatus.ToBeRemoved;
            editButton.Enabled = item.Status == RowStatus.Unmodified || item.Status == RowStatus.New;
        }

        /// <summary>
        /// With multi-selection on, only the first selected row drives the buttons and the actions.
        /// </summary>
        private TypStrojeVPracovniSkupineGridModel? FirstSelected => gridView.GetFirstSelectedItem<TypStrojeVPracovniSkupineGridModel>();

        /// <summary>
        /// Snapshot rows looked up with FindByID; a row added in this session has no entry here.
        /// </summary>
        private List<TypStrojeVPracovniSkupineGridModel> OriginalItems { get; set; }

        /// <summary>
        /// Lets a host enable or disable the revertDeletedStatus button directly.
        /// RefreshToolbarButtonsForSelectedItem overwrites the value on the next selection change.
        /// </summary>
        public bool RevertDeletedStatusButtonEnabled
        {
            get
            {
                return revertDeletedStatusButton.Enabled;
            }
            set
            {
                revertDeletedStatusButton.Enabled = value;
            }
        }

        #endregion

        #region Row status abilities

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseRowStatusRowIndicatorIcon
        {
            get => _useRowStatusRowIndicatorIcon;
            set
            {
                // This property and UseRowStatusIconTooltip both write ShowIndicator, so whichever
                // setter runs last decides whether the indicator column shows.
                gridView.OptionsView.ShowIndicator = value;
                gridView.UseRowWithStatusRowIndicatorIcon(iconProvider, value);
                _useRowStatusRowIndicatorIcon = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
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

        #endregion

        private void TypyStrojuVPracovniSkupineAdministraceUC_Load(object sender, EventArgs e)
        {
            if (designMode)
            {
                return;
            }
        }

        private void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Insert mode gets the building and work-group IDs; the dialog reports back only
            // through its Success event.
            TypyStrojuVPracovniSkupineInsertUpdateUC inserter = new TypyStrojuVPracovniSkupineInsertUpdateUC
            {
                Mode = UserControlMode.Insert,
                StavbaID = StavbaID,
                PracovniSkupinaID = PracovniSkupinaID
            };

            var window = BasicContainerWindow.Show(inserter, "Přidání nového typu stroje do pracovní skupiny");

            // The handler is attached after the window is shown; it reads InsertResult and updates
            // only the local list.
            inserter.Success += (s, c) =>
            {
                var data = inserter.InsertResult;

                // Duplicates are detected by machine-type ID, not row ID. On a duplicate the
                // window stays open, so the user can pick another type.
                if (Items.Any(item => item.TypStrojeID == data.TypStroje.ID))
                {
                    ShowInfo("Tento typ stroje už je v pracovní skupině evidován.");
                    return;
                }

                var model = Models.Mappers.TypStrojeVPracovniSkupineGridModelMapper.Map(data);
                // New marks the row as not yet saved; the mapper's own status is overwritten here.
                model.Status = RowStatus.New;

                Items.Add(model);

                window.Close();
                ShowInfo("Typ stroje přidán do pracovní skupiny");
            };
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;

            if (selected == null)
            {
                ShowInfo("Vyberte typ stroje");
                return;
            }

            // Only ToBeRemoved is refused here; the toolbar separately disables edit for Modified
            // rows.
            if (selected.Status == RowStatus.ToBeRemoved)
            {
                ShowInfo("Nelze upravit typ stroje který byl označen ke smazání.");
                return;
            }

            TypyStrojuVPracovniSkupineInsertUpdateUC updater = new TypyStrojuVPracovniSkupineInsertUpdateUC
            {
                Mode = UserControlMode.Edit,
                StavbaID = StavbaID,
                PracovniSkupinaID = PracovniSkupinaID,
                EditedItem = selected
            };

            var window = BasicContainerWindow.Show(updater, "Úprava počtu typu stroje v pracovní skupině");

            updater.Success += (s, c) =>
            {
                // ChangeStatusAfterEdit compares the edited row with its snapshot, and a true
                // result means the row needs repainting. The message uses ?. so a row with no
                // snapshot shows an empty old count, as in "( -> 3)".
                var originalItem = OriginalItems.FindByID(selected.ID);

                if (selected.ChangeStatusAfterEdit(originalItem))
                {
                    gridView.RefreshRow(selected);

                    RefreshToolbarButtonsForSelectedItem();
                }

                window.Close();
                ShowInfo($"Počet typu stroje {selected.Nazev} v pracovní skupině " +
                    $"upraven ({originalItem?.Pocet} -> {selected.Pocet})");
            };
        }

        private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = FirstSelected;

            if (item == null)
            {
                ShowInfo("Vyberte typ stroje");
                return;
            }

            // A set PracovniSkupinaID is treated as meaning the rows come from an existing work
            // group. ProcessRequestedDelete receives this flag along with the whole list and a
            // yes/no prompt callback, so it can decide whether to mark or remove the row.
            bool itemAlreadyLoaded = PracovniSkupinaID != null;

            if (item.ProcessRequestedDelete(Items,
                message => ShowYesNoQuestion(message, "Upozornění"), "typ stroje", "pracovní skupiny", itemAlreadyLoaded))
            {
                gridView.RefreshRow(item);

                RefreshToolbarButtonsForSelectedItem();
            }
        }

        private void revertDeletedStatusButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reverting a delete mark requires a loaded work group; without PracovniSkupinaID this
            // handler throws before checking the selection.
            if (PracovniSkupinaID == null)
            {
                throw new InvalidOperationException();
            }

            var item = FirstSelected;

            if (item == null)
            {
                ShowInfo("Vyberte typ stroje");
                return;
            }

            var originalItem = OriginalItems.FindByID(item.ID);

            // The helper reports problems through the info callback and returns true only when the
            // row's state actually changed.
            if (item.ProcessRevertDeletedState(originalItem, message => ShowInfo(message)))
            {
                gridView.RefreshRow(item);
                RefreshToolbarButtonsForSelectedItem();
            }
        }

        private void helpButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowInfo("V této obrazovce přiřazujete typy strojů a jejich počet do pracovní skupiny." +
                Environment.NewLine + "Vše se ukládá až po stisknutí tlačítka Uložit." +
                Environment.NewLine + "Do té doby se pouze mění stav jednotlivých řádků.");
        }

        private void revertButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = FirstSelected;

            if (item == null)
            {
                return;
            }

            RevertSelectedItem(item);
        }

        private void RevertSelectedItem(TypStrojeVPracovniSkupineGridModel item)
        {
            // Declining the question leaves the row and its status untouched.
            if (ShowYesNoQuestion($"Opravdu vrátit původní stav řádku?",
                "Upozornění") != DialogResult.Yes)
            {
                return;
            }

            var originalItem = OriginalItems.FindByID(item.ID);

            // Replaces the bound row with a fresh copy of its snapshot, so the grid shows the
            // original values and status. A copy is used so that later edits cannot touch
            // OriginalItems.
            Items[Items.IndexOf(item)] = originalItem.DeepCopy();

            RefreshToolbarButtonsForSelectedItem();
        }

        private void revertAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons are refreshed even when the user declines, which is harmless because
            // nothing changed.
            RevertAllItems();

            RefreshToolbarButtonsForSelectedItem();
        }

        private void RevertAllItems()
        {
            if (ShowYesNoQuestion("Opravdu vrátit všechny řádky na původní stav?",
                "Upozornění") != DialogResult.Yes)
            {
                return;
            }

            // Copies are bound rather than the snapshot itself. Assigning Items then runs its
            // setter, which takes a new snapshot from these copies.
            var clone = OriginalItems.Select(item => item.DeepCopy()).ToList();

            Items = new BindingList<TypStrojeVPracovniSkupineGridModel>(clone);
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            RefreshToolbarButtonsForSelectedItem();
        }
    }
}
