using WinForms.Controls.DragAndDrop;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;

/// <summary>
/// FIDIC types allowed for a role (drag and drop from all FIDIC types).
/// </summary>
public class RoleTypFidicEditUC : DragAndDropGridUC<TypFidicGridModel>
{
}
