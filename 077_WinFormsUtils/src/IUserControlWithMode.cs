using System.Collections.Generic;

namespace WinForms.Utils
{
    /// <summary>
    /// Rozhraní pro UserControl, který může mít více módů.
    /// </summary>
    public interface IUserControlWithMode
    {
        /// <summary>
        /// Provozní režim UserControl.
        /// </summary>
        UserControlMode Mode { get; set; }


        /// <summary>
        /// Seznam podporovaných módů.
        /// </summary>
        List<UserControlMode> SupportedModes { get; }
    }



    /// <summary>
    /// Provozní režimy (high level).
    /// </summary>
    public enum UserControlMode
    {
        /// <summary>
        /// Neznámý režim.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Zobrazují se pouze data aktuálního uživatele.
        /// </summary>
        CurrentUser = 1,
        /// <summary>
        /// Every value has an explicit number, so reordering the members keeps their values, but
        /// changing a number changes what stored or cast integers mean.
        /// </summary>
        SingleUser = 2,
        MultipleUsers = 3,
        AllUsers = 4,
        /// <summary>
        /// Zobrazují se data ve formě global list.
        /// </summary>
        GlobalList = 5,
        /// <summary>
        /// From here on, the modes describe the screen's action rather than whose data is shown. A
        /// control lists the ones it accepts in SupportedModes.
        /// </summary>
        Normal = 6,
        Select = 7,
        Insert = 8,
        Edit = 9,
        Custom = 10,
        /// <summary>
        /// Modes used by the controls of the application (numbers are not stored anywhere); None is the unset mode.
        /// </summary>
        None = Invalid,
        NormalMode = 12,
        AdminMode = 13,
        // Aliases: the names MainWindow passes are the modes the controls switch on ("my" list = ListOnly/Admin, all users = AllUsers/Evidence).
        Admin = ListOnly,
        Browse = 15,
        View = 16,
        ReadOnly = 17,
        ReadOnlyAll = AdminMode,
        ListOnly = 19,
        Choose = 20,
        SingleSelectionPickerDialog = 21,
        PickerToInsertUpdate = 22,
        INSERT = 23,
        InsertBatch = 24,
        UPDATE = 25,
        Update = 26,
        UpdateWithButton = 27,
        Evidence = AllUsers,
        Individual = 29,
        ByUserRights = NormalMode,
        AddingNewAndModifyingOwn = ListOnly,
        FullAcccess = AllUsers
    }

}
