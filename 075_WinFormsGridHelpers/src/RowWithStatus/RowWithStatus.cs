using System.Drawing;
using DevExpress.Utils;

namespace WinForms.GridHelpers.RowWithStatus;

public enum RowStatus
{
    /// <summary>
    /// Unmodified is pinned to 0, so a default RowStatus value means unmodified.
    /// </summary>
    Unmodified = 0,
    Modified,
    New,
    ToBeRemoved
}

/// <summary>
/// View model can implement this to expose status to grid.
/// </summary>
public interface IRowWithStatus
{
    RowStatus Status { get; set; }
    /// <summary>
    /// Takes object, so implementations must check the other row's type themselves.
    /// </summary>
    bool IsModifiedComparedTo(object obj);
}

/// <summary>
/// Row with status that copies itself, so a grid keeps a baseline for edit checks and reverts.
/// </summary>
public interface IRowWithStatus<T> : IRowWithStatus, IDeepCopiable<T>
{
}

/// <summary>
/// Row model can implement this to expose a display string to grid.
/// </summary>
public interface IRowWithStatusPrinter
{
    string GetString(IRowWithStatus row);
}

/// <summary>
/// Row model can implement this to choose custom fonts
/// </summary>
public interface IRowWithStatusFontChooser
{
    /// <summary>
    /// The current font is passed in, so an implementation can return it unchanged to keep the
    /// default.
    /// </summary>
    Font GetFont(IRowWithStatus row, Font originalFont);
}

/// <summary>
/// Row model can implement this to expose an custom icon as prefix for the row
/// </summary>
public interface IRowWithStatusIconProvider
{
    Bitmap GetIcon(IRowWithStatus row);
}

/// <summary>
/// Row model can implement this to expose a custom color for the row
/// </summary>
public interface IRowWithStatusColorizer
{
    Color GetColor(IRowWithStatus row);
}

/// <summary>
/// Row model can implement this to change the appearance of the row
/// </summary>
public interface IRowWithStatusStyler
{
    void ChangeAppearance(IRowWithStatus row, AppearanceObject appearance);
}

/// <summary>
/// DeepCopy takes no arguments and returns a T, so implementers decide how deep the copy goes.
/// </summary>
public interface IDeepCopiable<T>
{
    T DeepCopy();
}
