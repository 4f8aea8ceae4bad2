using WinForms.Controls.DragAndDrop;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;

/// <summary>
/// Participant types allowed for a role (drag and drop from all participant types).
/// </summary>
public class RoleTypyUcastnikuVystavbyEditUC : DragAndDropGridUC<TypUcastnikaVystavbyGridModel>
{
}
