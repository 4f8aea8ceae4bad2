/*
 * Turns each stats entry into a tooltip line of type name and count, keeping input order; Nazev X
 * with Count 3 gives "X: 3".
 */
using DevExpress.Utils;
using IXNEDEX.API.Models.Zaznamy.Misc;

namespace IXNEDEX.Podepisovac.GUI.UIServices.Zaznamy
{
    public class ZaznamyStatisticsToolTipItemMapper
    {
        public static List<ToolTipItem> Map(List<TypZaznamuStatsModel> items)
        {
            return items.Select(item => new ToolTipItem
            {
                Text = $"{item.Typ.Nazev}: {item.Count}"
            }).ToList();
        }
    }
}
