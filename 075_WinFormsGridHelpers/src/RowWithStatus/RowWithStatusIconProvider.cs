/*
 * Maps each row status to one of three resource bitmaps and returns null for unmodified rows, so
 * they get no indicator icon; an unknown status throws ArgumentException.
 */
using System;
using System.Drawing;

namespace WinForms.GridHelpers.RowWithStatus
{
    public class RowWithStatusIconProvider : IRowWithStatusIconProvider
    {
        public Bitmap GetIcon(IRowWithStatus row) {
            switch (row.Status)
            {
                case RowStatus.Unmodified:
                    return null;
                case RowStatus.Modified:
                    return Properties.Resources.Flags3_2;
                case RowStatus.New:
                    return Properties.Resources.Flags3_1;
                case RowStatus.ToBeRemoved:
                    return Properties.Resources.Flags3_3;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
