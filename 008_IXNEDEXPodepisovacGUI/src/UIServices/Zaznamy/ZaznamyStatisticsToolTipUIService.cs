/*
 * Builds a DevExpress SuperToolTip that lists record counts per record type: the statistics
 * service counts the given records, the mapper formats one line per type, and each line is added
 * in the mapper's order.
 */
using DevExpress.Utils;
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.API.Models.Zaznamy.Misc;
using IXNEDEX.Helpers;

namespace IXNEDEX.Podepisovac.GUI.UIServices.Zaznamy
{
    public class ZaznamyStatisticsToolTipUIService
    {
        private readonly ZaznamyStatisticsService zaznamyStatisticsService;

        public ZaznamyStatisticsToolTipUIService(ZaznamyStatisticsService zaznamyStatisticsService)
        {
            this.zaznamyStatisticsService = zaznamyStatisticsService;
        }
        
        public SuperToolTip GetToolTip(List<ZaznamBase> items)
        {
            List<TypZaznamuStatsModel> stats = this.zaznamyStatisticsService.GetCountByTypZaznamu(items);

            List<ToolTipItem> toolTipItems = ZaznamyStatisticsToolTipItemMapper.Map(stats);

            SuperToolTip toolTip = new();
            foreach (ToolTipItem item in toolTipItems)
            {   
                toolTip.Items.Add(item);
            }
            // FixedTooltipWidth is turned off so the tooltip is not held to a fixed width.
            toolTip.FixedTooltipWidth = false;

            return toolTip;
        }
    }
}
