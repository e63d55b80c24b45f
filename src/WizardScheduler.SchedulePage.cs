using System;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace qualaZo
{
    internal partial class WizardScheduler : Form
    {

        /// <summary>
        /// Each page is added only when missing, so pressing Next more than once never leaves
        /// duplicate tabs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleNextClick(object sender, EventArgs e)
        {
            if (!ContainsControl(GetChildControls(MainTabs), targetValue))
            {
                AddControl(GetChildControls(MainTabs), targetValue);
            }
            if (ContainsControl(GetChildControls(MainTabs), ScheduleTabPage))
            {
                RemoveControl(GetChildControls(MainTabs), ScheduleTabPage);
            }
            if (!ContainsControl(GetChildControls(MainTabs), ReviewTabPage))
            {
                AddControl(GetChildControls(MainTabs), ReviewTabPage);
            }
            if (!ContainsControl(GetChildControls(MainTabs), FinishTabPage))
            {
                AddControl(GetChildControls(MainTabs), FinishTabPage);
            }
            // Selection comes last, once targetValue is sure to be among the tabs.
            // Under Mono, removing the selected page leaves the page that takes its place hidden;
            // clearing the selection first lets the selection below show its page.
            MainTabs.SelectedIndex = -1;
            SelectTab(MainTabs, targetValue);
        }

        /// <summary>
        /// Enabled inputs get a honeydew background and disabled ones white, so only the chosen
        /// trigger's inputs stand out. RefreshStatus and ApplyPageState follow the same rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateProgress(object sender, EventArgs e)
        {
            if (IsRadioChecked(DailyTriggerRadio))
            {
                SetControlEnabled(tabTitle, true);
                SetControlBackColor(tabTitle, GetHoneydewColor());
            }
            else
            {
                SetControlEnabled(tabTitle, false);
                SetControlBackColor(tabTitle, GetWhiteColor());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshStatus(object sender, EventArgs e)
        {
            if (IsRadioChecked(WeeklyTriggerRadio))
            {
                SetControlEnabled(queueSize, true);
                SetControlBackColor(queueSize, GetHoneydewColor());
            }
            else
            {
                SetControlEnabled(queueSize, false);
                SetControlBackColor(queueSize, GetWhiteColor());
            }
        }

        /// <summary>
        /// The week and weekday lists are always enabled together and opposite MonthDaysListBox, so
        /// only one way of picking monthly days is active.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyPageState(object sender, EventArgs e)
        {
            if (IsRadioChecked(MonthlyTriggerRadio))
            {
                SetControlEnabled(buttonLabel, true);
                SetControlBackColor(buttonLabel, GetHoneydewColor());
                if (IsRadioChecked(MonthlyDowRadio))
                {
                    SetControlEnabled(WeeksOfMonthListBox, true);
                    SetControlEnabled(MonthlyDowDaysListBox, true);
                    SetControlEnabled(MonthDaysListBox, false);
                }
                else
                {
                    SetControlEnabled(WeeksOfMonthListBox, false);
                    SetControlEnabled(MonthlyDowDaysListBox, false);
                    SetControlEnabled(MonthDaysListBox, true);
                }
            }
            else
            {
                // When monthly is not chosen only buttonLabel changes, and the three list boxes
                // keep whatever enabled state they last had.
                SetControlEnabled(buttonLabel, false);
                SetControlBackColor(buttonLabel, GetWhiteColor());
            }
        }

        /// <summary>
        /// This handles MonthlyDowRadio alone and leaves MonthDaysListBox to ShowDetails. Together
        /// the two handlers keep the monthly lists exclusive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleOptions(object sender, EventArgs e)
        {
            if (IsRadioChecked(MonthlyDowRadio))
            {
                SetControlEnabled(WeeksOfMonthListBox, true);
                SetControlEnabled(MonthlyDowDaysListBox, true);
            }
            else
            {
                SetControlEnabled(WeeksOfMonthListBox, false);
                SetControlEnabled(MonthlyDowDaysListBox, false);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowDetails(object sender, EventArgs e)
        {
            if (IsRadioChecked(MonthlyDayRadio))
            {
                SetControlEnabled(MonthDaysListBox, true);
            }
            else
            {
                SetControlEnabled(MonthDaysListBox, false);
            }
        }
    }
}
