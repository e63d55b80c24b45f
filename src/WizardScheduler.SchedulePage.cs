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
        private void HandleBackClick(object sender, EventArgs e)
        {
            if (!ContainsControl(GetChildControls(MainTabs), CommonTabPage))
            {
                AddControl(GetChildControls(MainTabs), CommonTabPage);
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
            // Selection comes last, once CommonTabPage is sure to be among the tabs.
            // Under Mono, removing the selected page leaves the page that takes its place hidden;
            // clearing the selection first lets the selection below show its page.
            MainTabs.SelectedIndex = -1;
            SelectTab(MainTabs, CommonTabPage);
        }

        /// <summary>
        /// Enabled inputs get a honeydew background and disabled ones white, so only the chosen
        /// trigger's inputs stand out. OnWeeklyTriggerChanged and OnMonthlyTriggerChanged follow the
        /// same rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDailyTriggerChanged(object sender, EventArgs e)
        {
            if (IsRadioChecked(DailyTriggerRadio))
            {
                SetControlEnabled(DailyGroupBox, true);
                SetControlBackColor(DailyGroupBox, GetHoneydewColor());
            }
            else
            {
                SetControlEnabled(DailyGroupBox, false);
                SetControlBackColor(DailyGroupBox, GetWhiteColor());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnWeeklyTriggerChanged(object sender, EventArgs e)
        {
            if (IsRadioChecked(WeeklyTriggerRadio))
            {
                SetControlEnabled(WeeklyGroupBox, true);
                SetControlBackColor(WeeklyGroupBox, GetHoneydewColor());
            }
            else
            {
                SetControlEnabled(WeeklyGroupBox, false);
                SetControlBackColor(WeeklyGroupBox, GetWhiteColor());
            }
        }

        /// <summary>
        /// The week and weekday lists are always enabled together and opposite MonthDaysListBox, so
        /// only one way of picking monthly days is active.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMonthlyTriggerChanged(object sender, EventArgs e)
        {
            if (IsRadioChecked(MonthlyTriggerRadio))
            {
                SetControlEnabled(MonthlyGroupBox, true);
                SetControlBackColor(MonthlyGroupBox, GetHoneydewColor());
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
                // When monthly is not chosen only MonthlyGroupBox changes, and the three list boxes
                // keep whatever enabled state they last had.
                SetControlEnabled(MonthlyGroupBox, false);
                SetControlBackColor(MonthlyGroupBox, GetWhiteColor());
            }
        }

        /// <summary>
        /// This handles MonthlyDowRadio alone and leaves MonthDaysListBox to OnMonthlyDayChanged.
        /// Together the two handlers keep the monthly lists exclusive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMonthlyDowChanged(object sender, EventArgs e)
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
        private void OnMonthlyDayChanged(object sender, EventArgs e)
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
