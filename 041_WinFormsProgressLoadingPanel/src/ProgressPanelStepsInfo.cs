/*
 * Holds a labelled step counter and formats it as progress text, which the provider shows as a
 * panel description and refreshes after each step.
 */
using System;

namespace WinForms.ProgressLoadingPanel
{
    public class ProgressPanelStepsInfo
    {
        private const string DefaultSeparatorText = "z";

        public ProgressPanelStepsInfo(string descriptionStart, int startCount, int endCount, string separatorText = DefaultSeparatorText)
        {
            DescriptionStart = descriptionStart;
            CurrentState = startCount;
            EndState = endCount;
            SeparatorText = separatorText;
        }

        public string DescriptionStart { get; }
        public int CurrentState { get; private set; }
        public int EndState { get; }
        public string SeparatorText { get; }

        public void IncrementProgress()
        {
            // The check runs before the increment, so a step is rejected only once the count is
            // already past EndState.
            if (CurrentState > EndState)
            {
                throw new InvalidOperationException();
            }

            CurrentState++;
        }

        /// <summary>
        /// For example, ("Loading", 2, 5) with the default separator gives "Loading: 2 z 5".
        /// </summary>
        public override string ToString() => $"{DescriptionStart}: {CurrentState} {SeparatorText} {EndState}";
    }
}
