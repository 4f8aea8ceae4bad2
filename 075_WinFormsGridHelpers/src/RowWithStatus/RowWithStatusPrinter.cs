/*
 * Gives each row status a short Czech label for the row indicator tooltip. Unmodified rows get an
 * empty string, which the tooltip handler treats as nothing to show, and an unknown status throws
 * ArgumentException.
 */
using System;

namespace WinForms.GridHelpers.RowWithStatus
{
    public class RowWithStatusPrinter : IRowWithStatusPrinter
    {
        public string GetString(IRowWithStatus row) {
            switch (row.Status) {
                case RowStatus.Unmodified:
                    return string.Empty;
                case RowStatus.Modified:
                    return "Upraveno";
                case RowStatus.New:
                    return "Nové";
                case RowStatus.ToBeRemoved:
                    return "K smazání";
                default:
                    throw new ArgumentException();
            }
        }
    }
}
