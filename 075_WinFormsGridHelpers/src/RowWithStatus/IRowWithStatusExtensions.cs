/*
 * Status changes for editable rows after an edit, on a delete request and when a pending delete is
 * undone. Rows compare themselves with an original copy through IsModifiedComparedTo to choose
 * between Modified and Unmodified. Questions for the user come in as delegates that return a
 * DialogResult, and the methods only act on their answer. The bool results tell the caller whether
 * a status change needs the grid selection updated, and a Status outside the four known values
 * throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selnotor.Core.Models.Interfaces;

namespace WinForms.GridHelpers.RowWithStatus
{
    public static class IRowWithStatusExtensions
    {
        // Returns true if the status changed between modified and unmodified.
        public static bool ChangeStatusAfterEdit(this IRowWithStatus edited, IRowWithStatus original) {
            switch (edited.Status)
            {
                case RowStatus.Unmodified:
                    // Example: an Unmodified row whose values now differ from the original becomes
                    // Modified and returns true; a Modified row edited back to the original values
                    // becomes Unmodified and returns true.
                    if (edited.IsModifiedComparedTo(original))
                    {
                        edited.Status = RowStatus.Modified;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case RowStatus.Modified:
                    if (!edited.IsModifiedComparedTo(original))
                    {
                        edited.Status = RowStatus.Unmodified;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                // New and ToBeRemoved rows keep their status whatever the edit.
                case RowStatus.New:
                    return false;
                case RowStatus.ToBeRemoved:
                    return false;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns TRUE -> selection has been modified and selection change is needed in managed grid!
        /// </summary>
        public static bool ProcessRequestedDelete<T>(this T row, BindingList<T> items, Func<string, DialogResult> showYesNoQuestion, string entityTypeName, 
            string parentEntityTypeName = null, bool isCollectionEditMode = true, bool confirmMarkAsDeleted = false) where T : IRowWithStatus
        {
            // Determine name of deleted entity and build question messages
            string nazev = (row is INamed) ? " " + ((INamed)row).Nazev : null;
            // When the row is not INamed, nazev is null and is concatenated as an empty string;
            // the " z " suffix with the parent name is added only when parentEntityTypeName is
            // given, in both questions.
            string questionDelete = "Odstranit " + entityTypeName + " " + nazev;
            if (parentEntityTypeName != null)
            {
                questionDelete += " z " + parentEntityTypeName;
            }
            questionDelete += "?";
            string questionMarkAsDeleted = "Označit " + entityTypeName + " " + nazev;
            if (parentEntityTypeName != null)
            {
                questionMarkAsDeleted += " z " + parentEntityTypeName;
            }
            questionMarkAsDeleted += " ke smazání?";

            // Outside collection edit mode the row is removed from items right after a yes, and
            // false is returned whatever the answer.
            if (!isCollectionEditMode)
            {
                if (showYesNoQuestion(questionDelete) != DialogResult.Yes)
                {
                    return false;
                }
                items.Remove(row);
                return false;
            }
            // In collection edit mode, Unmodified and Modified rows are only marked ToBeRemoved
            // and return true, with a question first only when confirmMarkAsDeleted is set; New
            // rows are removed from items after a yes to the delete question and return false;
            // rows already marked return false.
            switch (row.Status)
            {
                case RowStatus.Unmodified:
                    if (confirmMarkAsDeleted && (showYesNoQuestion(questionMarkAsDeleted) != DialogResult.Yes))
                    {
                        return false;
                    }
                    row.Status = RowStatus.ToBeRemoved;
                    return true;
                case RowStatus.Modified:
                    if (confirmMarkAsDeleted && (showYesNoQuestion(questionMarkAsDeleted) != DialogResult.Yes))
                    {
                        return false;
                    }
                    row.Status = RowStatus.ToBeRemoved;
                    return true;
                case RowStatus.New:
                    if (showYesNoQuestion(questionDelete) != DialogResult.Yes)
                    {
                        return false;
                    }
                    items.Remove(row);
                    return false;
                case RowStatus.ToBeRemoved:
                    return false;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns TRUE -> selection has been modified and selection change is needed in managed grid!
        /// </summary>
        public static bool ProcessRevertDeletedState(this IRowWithStatus selected, IRowWithStatus original, Func<string, DialogResult> showInfo) {
            // Only rows marked ToBeRemoved can be restored; for any other row the message is shown
            // through showInfo, its result is ignored, and false is returned.
            if (selected.Status != RowStatus.ToBeRemoved)
            {
                showInfo("Vyberte pouze položku, která je označená ke smazání");
                return false;
            }

            // The status is worked out again from the original, so a row edited before it was
            // marked goes back to Modified and an unedited row goes back to Unmodified.
            if (selected.IsModifiedComparedTo(original))
            {
                selected.Status = RowStatus.Modified;
                return true;
            }
            else
            {
                selected.Status = RowStatus.Unmodified;
                return true;
            }
        }
    }
}
