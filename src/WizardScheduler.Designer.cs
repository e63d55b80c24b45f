using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace qualaZo
{
    /// <summary>
    /// Wizard for creating / editing a scheduled task.
    /// </summary>
    partial class WizardScheduler : Form
    {
        /// <summary>
        /// Builds every control and wires its events; layout stays suspended until all children are
        /// added, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardScheduler));
            this.hostName = new System.Windows.Forms.Label();
            this.sourceHandle = new System.Windows.Forms.Label();
            this.columnIndex = new System.Windows.Forms.Button();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.CommonTabPage = new System.Windows.Forms.TabPage();
            this.fontSize = new System.Windows.Forms.SplitContainer();
            this.markerValue = new System.Windows.Forms.Button();
            this.stateKey = new System.Windows.Forms.Button();
            this.dropTarget = new System.Windows.Forms.Button();
            this.RemoveAllButton = new System.Windows.Forms.Button();
            this.OpenScheduleButton = new System.Windows.Forms.Button();
            this.PresetComboBox = new System.Windows.Forms.ComboBox();
            this.pressState = new System.Windows.Forms.Label();
            this.tooltipText = new System.Windows.Forms.Label();
            this.editBuffer = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.undoStack = new System.Windows.Forms.Label();
            this.FolderFilterComboBox = new System.Windows.Forms.ComboBox();
            this.redoStack = new System.Windows.Forms.Label();
            this.ScheduleFilterComboBox = new System.Windows.Forms.ComboBox();
            this.StatusFilterComboBox = new System.Windows.Forms.ComboBox();
            this.TaskGrid = new System.Windows.Forms.DataGridView();
            this.pendingCount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.queueDepth = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lookupTable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionToken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hostAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.routeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ruleSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScheduleTabPage = new System.Windows.Forms.TabPage();
            this.searchText = new System.Windows.Forms.Panel();
            this.GapTextBox = new System.Windows.Forms.TextBox();
            this.timerInterval = new System.Windows.Forms.Label();
            this.delayValue = new System.Windows.Forms.Label();
            this.DurationTextBox = new System.Windows.Forms.TextBox();
            this.BackButton = new System.Windows.Forms.Button();
            this.menuCaption = new System.Windows.Forms.Label();
            this.imageKey = new System.Windows.Forms.Label();
            this.StartTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.iconKey = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.selectionMode = new System.Windows.Forms.Label();
            this.SummaryLabel = new System.Windows.Forms.Label();
            this.TimeTriggerRadio = new System.Windows.Forms.RadioButton();
            this.MonthlyGroupBox = new System.Windows.Forms.GroupBox();
            this.WeeksOfMonthListBox = new System.Windows.Forms.ListBox();
            this.MonthlyDowDaysListBox = new System.Windows.Forms.ListBox();
            this.MonthlyDowRadio = new System.Windows.Forms.RadioButton();
            this.MonthlyDayRadio = new System.Windows.Forms.RadioButton();
            this.MonthDaysListBox = new System.Windows.Forms.ListBox();
            this.MonthsListBox = new System.Windows.Forms.ListBox();
            this.menuEntry = new System.Windows.Forms.Label();
            this.MonthlyTriggerRadio = new System.Windows.Forms.RadioButton();
            this.WeeklyGroupBox = new System.Windows.Forms.GroupBox();
            this.toolbarState = new System.Windows.Forms.Label();
            this.WeeklyDaysListBox = new System.Windows.Forms.ListBox();
            this.gridSource = new System.Windows.Forms.Label();
            this.gridTarget = new System.Windows.Forms.Label();
            this.WeeklyIntervalTextBox = new System.Windows.Forms.TextBox();
            this.WeeklyTriggerRadio = new System.Windows.Forms.RadioButton();
            this.DailyGroupBox = new System.Windows.Forms.GroupBox();
            this.dateStamp = new System.Windows.Forms.Label();
            this.timeStamp = new System.Windows.Forms.Label();
            this.DailyIntervalTextBox = new System.Windows.Forms.TextBox();
            this.DailyTriggerRadio = new System.Windows.Forms.RadioButton();
            this.ReviewTabPage = new System.Windows.Forms.TabPage();
            this.commandKey = new System.Windows.Forms.SplitContainer();
            this.nextCheck = new System.Windows.Forms.Button();
            this.cursorIndex = new System.Windows.Forms.RadioButton();
            this.lastUpdate = new System.Windows.Forms.RadioButton();
            this.EmptyOutputButton = new System.Windows.Forms.Button();
            this.OutputTextBox = new System.Windows.Forms.TextBox();
            this.FinishTabPage = new System.Windows.Forms.TabPage();
            this.retryLimit = new System.Windows.Forms.SplitContainer();
            this.progressBar = new System.Windows.Forms.Label();
            this.headerText = new System.Windows.Forms.Button();
            this.footerText = new System.Windows.Forms.Button();
            this.isEnabledFlag = new System.Windows.Forms.Button();
            this.accentColor = new System.Windows.Forms.Button();
            this.highlightColor = new System.Windows.Forms.Button();
            this.marginSize = new System.Windows.Forms.Button();
            this.paddingSize = new System.Windows.Forms.ComboBox();
            this.shadowOffset = new System.Windows.Forms.Label();
            this.RecordGrid = new System.Windows.Forms.DataGridView();
            this.anchorOffset = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ribbonState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Timeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cacheHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bufferHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zoomLevel = new System.Windows.Forms.SplitContainer();
            this.ProjectFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainTabs.SuspendLayout();
            this.CommonTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fontSize)).BeginInit();
            this.fontSize.Panel1.SuspendLayout();
            this.fontSize.Panel2.SuspendLayout();
            this.fontSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaskGrid)).BeginInit();
            this.ScheduleTabPage.SuspendLayout();
            this.searchText.SuspendLayout();
            this.MonthlyGroupBox.SuspendLayout();
            this.WeeklyGroupBox.SuspendLayout();
            this.DailyGroupBox.SuspendLayout();
            this.ReviewTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandKey)).BeginInit();
            this.commandKey.Panel1.SuspendLayout();
            this.commandKey.Panel2.SuspendLayout();
            this.commandKey.SuspendLayout();
            this.FinishTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.retryLimit)).BeginInit();
            this.retryLimit.Panel1.SuspendLayout();
            this.retryLimit.Panel2.SuspendLayout();
            this.retryLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomLevel)).BeginInit();
            this.zoomLevel.Panel1.SuspendLayout();
            this.zoomLevel.Panel2.SuspendLayout();
            this.zoomLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // hostName
            // 
            this.hostName.BackColor = System.Drawing.Color.Transparent;
            this.hostName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.hostName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hostName.Location = new System.Drawing.Point(169, 11);
            this.hostName.Margin = new System.Windows.Forms.Padding(3);
            this.hostName.Name = "hostName";
            this.hostName.Size = new System.Drawing.Size(602, 41);
            this.hostName.TabIndex = 100;
            this.hostName.Text = "If a task is  stopped by the computer because it has been running more than N unit" +
                "s, you can have this program restart the task (called resume task).  The task wi" +
                "ll only be ran at most N positive Max Tries number of times in this case.";
            // 
            // sourceHandle
            // 
            this.sourceHandle.BackColor = System.Drawing.Color.Transparent;
            this.sourceHandle.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.sourceHandle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sourceHandle.Location = new System.Drawing.Point(1, 2);
            this.sourceHandle.Margin = new System.Windows.Forms.Padding(10);
            this.sourceHandle.Name = "sourceHandle";
            this.sourceHandle.Size = new System.Drawing.Size(155, 53);
            this.sourceHandle.TabIndex = 99;
            this.sourceHandle.Text = "";
            this.sourceHandle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // columnIndex
            // 
            this.columnIndex.AutoSize = true;
            this.columnIndex.BackColor = System.Drawing.SystemColors.Window;
            this.columnIndex.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.columnIndex.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.columnIndex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnIndex.Location = new System.Drawing.Point(816, 15);
            this.columnIndex.Name = "columnIndex";
            this.columnIndex.Size = new System.Drawing.Size(75, 26);
            this.columnIndex.TabIndex = 102;
            this.columnIndex.Text = "OK";
            this.columnIndex.UseVisualStyleBackColor = false;
            this.columnIndex.Click += new System.EventHandler(this.OnOkClick);
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.CommonTabPage);
            this.MainTabs.Controls.Add(this.ScheduleTabPage);
            this.MainTabs.Controls.Add(this.ReviewTabPage);
            this.MainTabs.Controls.Add(this.FinishTabPage);
            this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabs.ItemSize = new System.Drawing.Size(117, 21);
            this.MainTabs.Location = new System.Drawing.Point(0, 0);
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(984, 593);
            this.MainTabs.TabIndex = 108;
            this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.OnTabChanged);
            // 
            // CommonTabPage
            // 
            this.CommonTabPage.Controls.Add(this.fontSize);
            this.CommonTabPage.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.CommonTabPage.Location = new System.Drawing.Point(4, 25);
            this.CommonTabPage.Name = "CommonTabPage";
            this.CommonTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommonTabPage.Size = new System.Drawing.Size(976, 564);
            this.CommonTabPage.TabIndex = 1;
            this.CommonTabPage.Text = "Common";
            this.CommonTabPage.UseVisualStyleBackColor = true;
            this.CommonTabPage.Enter += new System.EventHandler(this.HandleNoOp);
            // 
            // fontSize
            // 
            this.fontSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fontSize.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.fontSize.IsSplitterFixed = true;
            this.fontSize.Location = new System.Drawing.Point(3, 3);
            this.fontSize.Name = "fontSize";
            this.fontSize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // fontSize.Panel1
            // 
            this.fontSize.Panel1.Controls.Add(this.markerValue);
            this.fontSize.Panel1.Controls.Add(this.stateKey);
            this.fontSize.Panel1.Controls.Add(this.dropTarget);
            this.fontSize.Panel1.Controls.Add(this.RemoveAllButton);
            this.fontSize.Panel1.Controls.Add(this.OpenScheduleButton);
            this.fontSize.Panel1.Controls.Add(this.PresetComboBox);
            this.fontSize.Panel1.Controls.Add(this.pressState);
            this.fontSize.Panel1.Controls.Add(this.tooltipText);
            this.fontSize.Panel1.Controls.Add(this.editBuffer);
            this.fontSize.Panel1.Controls.Add(this.SearchTextBox);
            this.fontSize.Panel1.Controls.Add(this.undoStack);
            this.fontSize.Panel1.Controls.Add(this.FolderFilterComboBox);
            this.fontSize.Panel1.Controls.Add(this.redoStack);
            this.fontSize.Panel1.Controls.Add(this.ScheduleFilterComboBox);
            this.fontSize.Panel1.Controls.Add(this.StatusFilterComboBox);
            // 
            // fontSize.Panel2
            // 
            this.fontSize.Panel2.Controls.Add(this.TaskGrid);
            this.fontSize.Size = new System.Drawing.Size(970, 558);
            this.fontSize.SplitterDistance = 85;
            this.fontSize.TabIndex = 9;
            // 
            // markerValue
            // 
            this.markerValue.AutoSize = true;
            this.markerValue.BackColor = System.Drawing.SystemColors.Window;
            this.markerValue.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.markerValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.markerValue.Location = new System.Drawing.Point(890, 54);
            this.markerValue.Name = "markerValue";
            this.markerValue.Size = new System.Drawing.Size(75, 26);
            this.markerValue.TabIndex = 106;
            this.markerValue.Text = "n";
            this.markerValue.UseVisualStyleBackColor = false;
            this.markerValue.Click += new System.EventHandler(this.OnEnableToggleClick);
            // 
            // stateKey
            // 
            this.stateKey.AutoSize = true;
            this.stateKey.BackColor = System.Drawing.SystemColors.Window;
            this.stateKey.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.stateKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stateKey.Location = new System.Drawing.Point(809, 54);
            this.stateKey.Name = "stateKey";
            this.stateKey.Size = new System.Drawing.Size(75, 26);
            this.stateKey.TabIndex = 105;
            this.stateKey.Text = "0";
            this.stateKey.UseVisualStyleBackColor = false;
            this.stateKey.Click += new System.EventHandler(this.OnRunNowClick);
            // 
            // dropTarget
            // 
            this.dropTarget.AutoSize = true;
            this.dropTarget.BackColor = System.Drawing.SystemColors.Window;
            this.dropTarget.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.dropTarget.ForeColor = System.Drawing.Color.DarkGreen;
            this.dropTarget.Image = global::qualaZo.Properties.Resources.refresh_icon_16;
            this.dropTarget.Location = new System.Drawing.Point(769, 54);
            this.dropTarget.Name = "dropTarget";
            this.dropTarget.Size = new System.Drawing.Size(26, 26);
            this.dropTarget.TabIndex = 104;
            this.dropTarget.UseVisualStyleBackColor = false;
            this.dropTarget.Click += new System.EventHandler(this.HandleRefreshClick);
            // 
            // RemoveAllButton
            // 
            this.RemoveAllButton.AutoSize = true;
            this.RemoveAllButton.BackColor = System.Drawing.SystemColors.Window;
            this.RemoveAllButton.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.RemoveAllButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RemoveAllButton.Location = new System.Drawing.Point(713, 7);
            this.RemoveAllButton.Name = "RemoveAllButton";
            this.RemoveAllButton.Size = new System.Drawing.Size(171, 26);
            this.RemoveAllButton.TabIndex = 103;
            this.RemoveAllButton.Text = "Remove All Actions";
            this.RemoveAllButton.UseVisualStyleBackColor = false;
            this.RemoveAllButton.Click += new System.EventHandler(this.OnRemoveAllClick);
            // 
            // OpenScheduleButton
            // 
            this.OpenScheduleButton.AutoSize = true;
            this.OpenScheduleButton.BackColor = System.Drawing.SystemColors.Window;
            this.OpenScheduleButton.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.OpenScheduleButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpenScheduleButton.Location = new System.Drawing.Point(303, 7);
            this.OpenScheduleButton.Name = "OpenScheduleButton";
            this.OpenScheduleButton.Size = new System.Drawing.Size(36, 26);
            this.OpenScheduleButton.TabIndex = 102;
            this.OpenScheduleButton.Text = "...";
            this.OpenScheduleButton.UseVisualStyleBackColor = false;
            this.OpenScheduleButton.Click += new System.EventHandler(this.OnOpenScheduleClick);
            // 
            // PresetComboBox
            // 
            this.PresetComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PresetComboBox.FormattingEnabled = true;
            this.PresetComboBox.Items.AddRange(new object[] {
            "Only Run Task Once",
            "Run Everytime Computer Boots Up",
            "Run Once, Then Repeat Every Hour",
            "Run Twice Daily",
            "Run Every Hour"});
            this.PresetComboBox.Location = new System.Drawing.Point(155, 7);
            this.PresetComboBox.Name = "PresetComboBox";
            this.PresetComboBox.Size = new System.Drawing.Size(142, 24);
            this.PresetComboBox.TabIndex = 10;
            this.PresetComboBox.SelectedIndexChanged += new System.EventHandler(this.OnOpenScheduleClick);
            // 
            // pressState
            // 
            this.pressState.AutoSize = true;
            this.pressState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pressState.Location = new System.Drawing.Point(5, 10);
            this.pressState.Margin = new System.Windows.Forms.Padding(5, 10, 3, 3);
            this.pressState.Name = "pressState";
            this.pressState.Size = new System.Drawing.Size(136, 16);
            this.pressState.TabIndex = 9;
            this.pressState.Text = "Activity";
            // 
            // tooltipText
            // 
            this.tooltipText.AutoSize = true;
            this.tooltipText.Location = new System.Drawing.Point(38, 37);
            this.tooltipText.Margin = new System.Windows.Forms.Padding(3);
            this.tooltipText.Name = "tooltipText";
            this.tooltipText.Size = new System.Drawing.Size(37, 16);
            this.tooltipText.TabIndex = 2;
            this.tooltipText.Text = "Output";
            // 
            // editBuffer
            // 
            this.editBuffer.AutoSize = true;
            this.editBuffer.Location = new System.Drawing.Point(632, 37);
            this.editBuffer.Name = "editBuffer";
            this.editBuffer.Size = new System.Drawing.Size(45, 16);
            this.editBuffer.TabIndex = 8;
            this.editBuffer.Text = "Previ:";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Location = new System.Drawing.Point(41, 56);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(181, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.TextChanged += new System.EventHandler(this.ResetSelection);
            // 
            // undoStack
            // 
            this.undoStack.AutoSize = true;
            this.undoStack.Location = new System.Drawing.Point(514, 37);
            this.undoStack.Name = "undoStack";
            this.undoStack.Size = new System.Drawing.Size(40, 16);
            this.undoStack.TabIndex = 7;
            this.undoStack.Text = "Next:";
            // 
            // FolderFilterComboBox
            // 
            this.FolderFilterComboBox.FormattingEnabled = true;
            this.FolderFilterComboBox.Location = new System.Drawing.Point(228, 56);
            this.FolderFilterComboBox.Name = "FolderFilterComboBox";
            this.FolderFilterComboBox.Size = new System.Drawing.Size(283, 24);
            this.FolderFilterComboBox.TabIndex = 3;
            this.FolderFilterComboBox.Text = "";
            this.FolderFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFolderFilterChanged);
            // 
            // redoStack
            // 
            this.redoStack.AutoSize = true;
            this.redoStack.Location = new System.Drawing.Point(225, 37);
            this.redoStack.Name = "redoStack";
            this.redoStack.Size = new System.Drawing.Size(47, 16);
            this.redoStack.TabIndex = 6;
            this.redoStack.Text = "Start:";
            // 
            // ScheduleFilterComboBox
            // 
            this.ScheduleFilterComboBox.FormattingEnabled = true;
            this.ScheduleFilterComboBox.Location = new System.Drawing.Point(517, 56);
            this.ScheduleFilterComboBox.Name = "ScheduleFilterComboBox";
            this.ScheduleFilterComboBox.Size = new System.Drawing.Size(112, 24);
            this.ScheduleFilterComboBox.TabIndex = 4;
            this.ScheduleFilterComboBox.Text = "";
            this.ScheduleFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.HandleRefreshClick);
            // 
            // StatusFilterComboBox
            // 
            this.StatusFilterComboBox.FormattingEnabled = true;
            this.StatusFilterComboBox.Location = new System.Drawing.Point(635, 56);
            this.StatusFilterComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.StatusFilterComboBox.Name = "StatusFilterComboBox";
            this.StatusFilterComboBox.Size = new System.Drawing.Size(128, 24);
            this.StatusFilterComboBox.TabIndex = 5;
            this.StatusFilterComboBox.Text = "";
            this.StatusFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.OnStatusFilterChanged);
            // 
            // TaskGrid
            // 
            this.TaskGrid.AllowUserToAddRows = false;
            this.TaskGrid.AllowUserToDeleteRows = false;
            this.TaskGrid.AllowUserToResizeRows = false;
            this.TaskGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TaskGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.TaskGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TaskGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pendingCount,
            this.queueDepth,
            this.lookupTable,
            this.profileName,
            this.sessionToken,
            this.hostAddress,
            this.channelName,
            this.routeCode,
            this.ruleSet});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TaskGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.TaskGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TaskGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.TaskGrid.GridColor = System.Drawing.SystemColors.ControlDark;
            this.TaskGrid.Location = new System.Drawing.Point(0, 0);
            this.TaskGrid.Name = "TaskGrid";
            this.TaskGrid.ReadOnly = true;
            this.TaskGrid.RowHeadersVisible = false;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaskGrid.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.TaskGrid.Size = new System.Drawing.Size(970, 469);
            this.TaskGrid.TabIndex = 0;
            this.TaskGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleCellClick);
            this.TaskGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.HandleCellFormatting);
            // 
            // pendingCount
            // 
            this.pendingCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.NullValue = false;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.pendingCount.DefaultCellStyle = dataGridViewCellStyle7;
            this.pendingCount.HeaderText = "Select";
            this.pendingCount.MinimumWidth = 25;
            this.pendingCount.Name = "pendingCount";
            this.pendingCount.ReadOnly = true;
            this.pendingCount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pendingCount.Width = 25;
            // 
            // queueDepth
            // 
            this.queueDepth.HeaderText = "<path>\\<task>";
            this.queueDepth.MinimumWidth = 36;
            this.queueDepth.Name = "queueDepth";
            this.queueDepth.ReadOnly = true;
            this.queueDepth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.queueDepth.Text = "<path>\\<task>";
            this.queueDepth.Width = 36;
            // 
            // lookupTable
            // 
            this.lookupTable.HeaderText = "Next Run Time";
            this.lookupTable.MinimumWidth = 100;
            this.lookupTable.Name = "lookupTable";
            this.lookupTable.ReadOnly = true;
            this.lookupTable.Width = 272;
            // 
            // profileName
            // 
            this.profileName.HeaderText = "Last Result";
            this.profileName.MinimumWidth = 100;
            this.profileName.Name = "profileName";
            this.profileName.ReadOnly = true;
            this.profileName.Width = 175;
            // 
            // sessionToken
            // 
            this.sessionToken.HeaderText = "Last Run Time";
            this.sessionToken.MinimumWidth = 50;
            this.sessionToken.Name = "sessionToken";
            this.sessionToken.ReadOnly = true;
            this.sessionToken.Width = 90;
            // 
            // hostAddress
            // 
            this.hostAddress.HeaderText = "Next";
            this.hostAddress.MinimumWidth = 55;
            this.hostAddress.Name = "hostAddress";
            this.hostAddress.ReadOnly = true;
            this.hostAddress.Width = 64;
            // 
            // channelName
            // 
            this.channelName.HeaderText = "Last";
            this.channelName.MinimumWidth = 85;
            this.channelName.Name = "channelName";
            this.channelName.ReadOnly = true;
            this.channelName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.channelName.Width = 110;
            // 
            // routeCode
            // 
            this.routeCode.HeaderText = "Missed";
            this.routeCode.MinimumWidth = 60;
            this.routeCode.Name = "routeCode";
            this.routeCode.ReadOnly = true;
            this.routeCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.routeCode.Width = 85;
            // 
            // ruleSet
            // 
            this.ruleSet.HeaderText = "State";
            this.ruleSet.MinimumWidth = 85;
            this.ruleSet.Name = "ruleSet";
            this.ruleSet.ReadOnly = true;
            this.ruleSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ruleSet.Width = 110;
            // 
            // ScheduleTabPage
            // 
            this.ScheduleTabPage.Controls.Add(this.searchText);
            this.ScheduleTabPage.Controls.Add(this.selectionMode);
            this.ScheduleTabPage.Controls.Add(this.SummaryLabel);
            this.ScheduleTabPage.Controls.Add(this.TimeTriggerRadio);
            this.ScheduleTabPage.Controls.Add(this.MonthlyGroupBox);
            this.ScheduleTabPage.Controls.Add(this.MonthlyTriggerRadio);
            this.ScheduleTabPage.Controls.Add(this.WeeklyGroupBox);
            this.ScheduleTabPage.Controls.Add(this.WeeklyTriggerRadio);
            this.ScheduleTabPage.Controls.Add(this.DailyGroupBox);
            this.ScheduleTabPage.Controls.Add(this.DailyTriggerRadio);
            this.ScheduleTabPage.Location = new System.Drawing.Point(4, 25);
            this.ScheduleTabPage.Name = "ScheduleTabPage";
            this.ScheduleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ScheduleTabPage.Size = new System.Drawing.Size(976, 564);
            this.ScheduleTabPage.TabIndex = 0;
            this.ScheduleTabPage.Text = "Schedule";
            this.ScheduleTabPage.UseVisualStyleBackColor = true;
            // 
            // searchText
            // 
            this.searchText.BackColor = System.Drawing.SystemColors.Info;
            this.searchText.Controls.Add(this.GapTextBox);
            this.searchText.Controls.Add(this.timerInterval);
            this.searchText.Controls.Add(this.delayValue);
            this.searchText.Controls.Add(this.DurationTextBox);
            this.searchText.Controls.Add(this.BackButton);
            this.searchText.Controls.Add(this.menuCaption);
            this.searchText.Controls.Add(this.imageKey);
            this.searchText.Controls.Add(this.StartTimePicker);
            this.searchText.Controls.Add(this.StartDatePicker);
            this.searchText.Controls.Add(this.iconKey);
            this.searchText.Controls.Add(this.SaveButton);
            this.searchText.Location = new System.Drawing.Point(45, 334);
            this.searchText.Name = "searchText";
            this.searchText.Size = new System.Drawing.Size(873, 78);
            this.searchText.TabIndex = 21;
            // 
            // GapTextBox
            // 
            this.GapTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GapTextBox.Location = new System.Drawing.Point(496, 42);
            this.GapTextBox.Name = "GapTextBox";
            this.GapTextBox.Size = new System.Drawing.Size(30, 21);
            this.GapTextBox.TabIndex = 21;
            this.GapTextBox.Text = "NA";
            // 
            // timerInterval
            // 
            this.timerInterval.AutoSize = true;
            this.timerInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.timerInterval.Location = new System.Drawing.Point(532, 45);
            this.timerInterval.Name = "timerInterval";
            this.timerInterval.Size = new System.Drawing.Size(82, 15);
            this.timerInterval.TabIndex = 23;
            this.timerInterval.Text = "Started At";
            // 
            // delayValue
            // 
            this.delayValue.AutoSize = true;
            this.delayValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.delayValue.Location = new System.Drawing.Point(359, 45);
            this.delayValue.Margin = new System.Windows.Forms.Padding(3);
            this.delayValue.Name = "delayValue";
            this.delayValue.Size = new System.Drawing.Size(131, 15);
            this.delayValue.TabIndex = 22;
            this.delayValue.Text = "TaskStartBoundary:";
            // 
            // DurationTextBox
            // 
            this.DurationTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DurationTextBox.Location = new System.Drawing.Point(496, 18);
            this.DurationTextBox.Name = "DurationTextBox";
            this.DurationTextBox.Size = new System.Drawing.Size(30, 21);
            this.DurationTextBox.TabIndex = 8;
            this.DurationTextBox.Text = "NA";
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(668, 15);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(75, 26);
            this.BackButton.TabIndex = 20;
            this.BackButton.Text = "Copy";
            this.BackButton.UseVisualStyleBackColor = true;
            this.BackButton.Click += new System.EventHandler(this.HandleBackClick);
            // 
            // menuCaption
            // 
            this.menuCaption.AutoSize = true;
            this.menuCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.menuCaption.Location = new System.Drawing.Point(532, 21);
            this.menuCaption.Name = "menuCaption";
            this.menuCaption.Size = new System.Drawing.Size(51, 15);
            this.menuCaption.TabIndex = 17;
            this.menuCaption.Text = "TIO";
            // 
            // imageKey
            // 
            this.imageKey.AutoSize = true;
            this.imageKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.imageKey.Location = new System.Drawing.Point(387, 21);
            this.imageKey.Margin = new System.Windows.Forms.Padding(3);
            this.imageKey.Name = "imageKey";
            this.imageKey.Size = new System.Drawing.Size(103, 15);
            this.imageKey.TabIndex = 16;
            this.imageKey.Text = "";
            // 
            // StartTimePicker
            // 
            this.StartTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.StartTimePicker.Location = new System.Drawing.Point(209, 18);
            this.StartTimePicker.Name = "StartTimePicker";
            this.StartTimePicker.ShowUpDown = true;
            this.StartTimePicker.Size = new System.Drawing.Size(100, 21);
            this.StartTimePicker.TabIndex = 4;
            // 
            // StartDatePicker
            // 
            this.StartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StartDatePicker.Location = new System.Drawing.Point(103, 18);
            this.StartDatePicker.Name = "StartDatePicker";
            this.StartDatePicker.Size = new System.Drawing.Size(100, 21);
            this.StartDatePicker.TabIndex = 3;
            // 
            // iconKey
            // 
            this.iconKey.AutoSize = true;
            this.iconKey.Location = new System.Drawing.Point(25, 21);
            this.iconKey.Name = "iconKey";
            this.iconKey.Size = new System.Drawing.Size(72, 15);
            this.iconKey.TabIndex = 2;
            this.iconKey.Text = "Line";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(767, 15);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 26);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Cancel";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // selectionMode
            // 
            this.selectionMode.AutoSize = true;
            this.selectionMode.ForeColor = System.Drawing.Color.DarkGreen;
            this.selectionMode.Location = new System.Drawing.Point(96, 304);
            this.selectionMode.Name = "selectionMode";
            this.selectionMode.Size = new System.Drawing.Size(325, 15);
            this.selectionMode.TabIndex = 19;
            this.selectionMode.Text = "Fail Trigger - Execute Copy w/ Option Selected:";
            // 
            // SummaryLabel
            // 
            this.SummaryLabel.BackColor = System.Drawing.SystemColors.Info;
            this.SummaryLabel.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SummaryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SummaryLabel.Location = new System.Drawing.Point(42, 14);
            this.SummaryLabel.Name = "SummaryLabel";
            this.SummaryLabel.Size = new System.Drawing.Size(876, 44);
            this.SummaryLabel.TabIndex = 18;
            this.SummaryLabel.Text = resources.GetString("SummaryLabel.Text");
            // 
            // TimeTriggerRadio
            // 
            this.TimeTriggerRadio.AutoSize = true;
            this.TimeTriggerRadio.Checked = true;
            this.TimeTriggerRadio.Location = new System.Drawing.Point(73, 61);
            this.TimeTriggerRadio.Name = "TimeTriggerRadio";
            this.TimeTriggerRadio.Size = new System.Drawing.Size(54, 19);
            this.TimeTriggerRadio.TabIndex = 14;
            this.TimeTriggerRadio.TabStop = true;
            this.TimeTriggerRadio.Text = "Interval";
            this.TimeTriggerRadio.UseVisualStyleBackColor = true;
            // 
            // MonthlyGroupBox
            // 
            this.MonthlyGroupBox.Controls.Add(this.WeeksOfMonthListBox);
            this.MonthlyGroupBox.Controls.Add(this.MonthlyDowDaysListBox);
            this.MonthlyGroupBox.Controls.Add(this.MonthlyDowRadio);
            this.MonthlyGroupBox.Controls.Add(this.MonthlyDayRadio);
            this.MonthlyGroupBox.Controls.Add(this.MonthDaysListBox);
            this.MonthlyGroupBox.Controls.Add(this.MonthsListBox);
            this.MonthlyGroupBox.Controls.Add(this.menuEntry);
            this.MonthlyGroupBox.Enabled = false;
            this.MonthlyGroupBox.Location = new System.Drawing.Point(606, 80);
            this.MonthlyGroupBox.Name = "MonthlyGroupBox";
            this.MonthlyGroupBox.Size = new System.Drawing.Size(281, 248);
            this.MonthlyGroupBox.TabIndex = 13;
            this.MonthlyGroupBox.TabStop = false;
            this.MonthlyGroupBox.Text = "Month";
            // 
            // WeeksOfMonthListBox
            // 
            this.WeeksOfMonthListBox.FormattingEnabled = true;
            this.WeeksOfMonthListBox.ItemHeight = 15;
            this.WeeksOfMonthListBox.Items.AddRange(new object[] {
            "LastWeek",
            "FirstWeek",
            "SecondWeek",
            "ThirdWeek",
            "FourthWeek"});
            this.WeeksOfMonthListBox.Location = new System.Drawing.Point(122, 45);
            this.WeeksOfMonthListBox.Name = "WeeksOfMonthListBox";
            this.WeeksOfMonthListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.WeeksOfMonthListBox.Size = new System.Drawing.Size(80, 79);
            this.WeeksOfMonthListBox.TabIndex = 18;
            // 
            // MonthlyDowDaysListBox
            // 
            this.MonthlyDowDaysListBox.FormattingEnabled = true;
            this.MonthlyDowDaysListBox.ItemHeight = 15;
            this.MonthlyDowDaysListBox.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.MonthlyDowDaysListBox.Location = new System.Drawing.Point(122, 130);
            this.MonthlyDowDaysListBox.Name = "MonthlyDowDaysListBox";
            this.MonthlyDowDaysListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.MonthlyDowDaysListBox.Size = new System.Drawing.Size(80, 109);
            this.MonthlyDowDaysListBox.TabIndex = 17;
            // 
            // MonthlyDowRadio
            // 
            this.MonthlyDowRadio.AutoSize = true;
            this.MonthlyDowRadio.Checked = true;
            this.MonthlyDowRadio.Location = new System.Drawing.Point(122, 20);
            this.MonthlyDowRadio.Name = "MonthlyDowRadio";
            this.MonthlyDowRadio.Size = new System.Drawing.Size(42, 19);
            this.MonthlyDowRadio.TabIndex = 15;
            this.MonthlyDowRadio.TabStop = true;
            this.MonthlyDowRadio.Text = "Sec Idle";
            this.MonthlyDowRadio.UseVisualStyleBackColor = true;
            this.MonthlyDowRadio.CheckedChanged += new System.EventHandler(this.OnMonthlyDowChanged);
            // 
            // MonthlyDayRadio
            // 
            this.MonthlyDayRadio.AutoSize = true;
            this.MonthlyDayRadio.Location = new System.Drawing.Point(210, 22);
            this.MonthlyDayRadio.Name = "MonthlyDayRadio";
            this.MonthlyDayRadio.Size = new System.Drawing.Size(53, 19);
            this.MonthlyDayRadio.TabIndex = 13;
            this.MonthlyDayRadio.Text = "Date/Time";
            this.MonthlyDayRadio.UseVisualStyleBackColor = true;
            this.MonthlyDayRadio.CheckedChanged += new System.EventHandler(this.OnMonthlyDayChanged);
            // 
            // MonthDaysListBox
            // 
            this.MonthDaysListBox.FormattingEnabled = true;
            this.MonthDaysListBox.ItemHeight = 15;
            this.MonthDaysListBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.MonthDaysListBox.Location = new System.Drawing.Point(210, 47);
            this.MonthDaysListBox.Name = "MonthDaysListBox";
            this.MonthDaysListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.MonthDaysListBox.Size = new System.Drawing.Size(61, 184);
            this.MonthDaysListBox.TabIndex = 8;
            // 
            // MonthsListBox
            // 
            this.MonthsListBox.FormattingEnabled = true;
            this.MonthsListBox.ItemHeight = 15;
            this.MonthsListBox.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.MonthsListBox.Location = new System.Drawing.Point(11, 45);
            this.MonthsListBox.Name = "MonthsListBox";
            this.MonthsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.MonthsListBox.Size = new System.Drawing.Size(100, 184);
            this.MonthsListBox.TabIndex = 7;
            // 
            // menuEntry
            // 
            this.menuEntry.AutoSize = true;
            this.menuEntry.Location = new System.Drawing.Point(11, 24);
            this.menuEntry.Name = "menuEntry";
            this.menuEntry.Size = new System.Drawing.Size(51, 15);
            this.menuEntry.TabIndex = 6;
            this.menuEntry.Text = "Name";
            // 
            // MonthlyTriggerRadio
            // 
            this.MonthlyTriggerRadio.AutoSize = true;
            this.MonthlyTriggerRadio.Location = new System.Drawing.Point(612, 61);
            this.MonthlyTriggerRadio.Name = "MonthlyTriggerRadio";
            this.MonthlyTriggerRadio.Size = new System.Drawing.Size(68, 19);
            this.MonthlyTriggerRadio.TabIndex = 12;
            this.MonthlyTriggerRadio.Text = "Date";
            this.MonthlyTriggerRadio.UseVisualStyleBackColor = true;
            this.MonthlyTriggerRadio.CheckedChanged += new System.EventHandler(this.OnMonthlyTriggerChanged);
            // 
            // WeeklyGroupBox
            // 
            this.WeeklyGroupBox.Controls.Add(this.toolbarState);
            this.WeeklyGroupBox.Controls.Add(this.WeeklyDaysListBox);
            this.WeeklyGroupBox.Controls.Add(this.gridSource);
            this.WeeklyGroupBox.Controls.Add(this.gridTarget);
            this.WeeklyGroupBox.Controls.Add(this.WeeklyIntervalTextBox);
            this.WeeklyGroupBox.Enabled = false;
            this.WeeklyGroupBox.Location = new System.Drawing.Point(391, 80);
            this.WeeklyGroupBox.Name = "WeeklyGroupBox";
            this.WeeklyGroupBox.Size = new System.Drawing.Size(169, 175);
            this.WeeklyGroupBox.TabIndex = 11;
            this.WeeklyGroupBox.TabStop = false;
            this.WeeklyGroupBox.Text = "Month";
            // 
            // toolbarState
            // 
            this.toolbarState.AutoSize = true;
            this.toolbarState.Location = new System.Drawing.Point(6, 47);
            this.toolbarState.Name = "toolbarState";
            this.toolbarState.Size = new System.Drawing.Size(24, 15);
            this.toolbarState.TabIndex = 9;
            this.toolbarState.Text = "UR";
            // 
            // WeeklyDaysListBox
            // 
            this.WeeklyDaysListBox.FormattingEnabled = true;
            this.WeeklyDaysListBox.ItemHeight = 15;
            this.WeeklyDaysListBox.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.WeeklyDaysListBox.Location = new System.Drawing.Point(36, 53);
            this.WeeklyDaysListBox.Name = "WeeklyDaysListBox";
            this.WeeklyDaysListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.WeeklyDaysListBox.Size = new System.Drawing.Size(80, 109);
            this.WeeklyDaysListBox.TabIndex = 8;
            // 
            // gridSource
            // 
            this.gridSource.AutoSize = true;
            this.gridSource.Location = new System.Drawing.Point(6, 23);
            this.gridSource.Name = "gridSource";
            this.gridSource.Size = new System.Drawing.Size(74, 15);
            this.gridSource.TabIndex = 5;
            this.gridSource.Text = "Status";
            // 
            // gridTarget
            // 
            this.gridTarget.AutoSize = true;
            this.gridTarget.Location = new System.Drawing.Point(122, 23);
            this.gridTarget.Name = "gridTarget";
            this.gridTarget.Size = new System.Drawing.Size(42, 15);
            this.gridTarget.TabIndex = 6;
            this.gridTarget.Text = "";
            // 
            // WeeklyIntervalTextBox
            // 
            this.WeeklyIntervalTextBox.Location = new System.Drawing.Point(86, 20);
            this.WeeklyIntervalTextBox.Name = "WeeklyIntervalTextBox";
            this.WeeklyIntervalTextBox.Size = new System.Drawing.Size(30, 21);
            this.WeeklyIntervalTextBox.TabIndex = 7;
            this.WeeklyIntervalTextBox.Text = "NA";
            // 
            // WeeklyTriggerRadio
            // 
            this.WeeklyTriggerRadio.AutoSize = true;
            this.WeeklyTriggerRadio.Location = new System.Drawing.Point(400, 61);
            this.WeeklyTriggerRadio.Name = "WeeklyTriggerRadio";
            this.WeeklyTriggerRadio.Size = new System.Drawing.Size(64, 19);
            this.WeeklyTriggerRadio.TabIndex = 10;
            this.WeeklyTriggerRadio.Text = "Once";
            this.WeeklyTriggerRadio.UseVisualStyleBackColor = true;
            this.WeeklyTriggerRadio.CheckedChanged += new System.EventHandler(this.OnWeeklyTriggerChanged);
            // 
            // DailyGroupBox
            // 
            this.DailyGroupBox.Controls.Add(this.dateStamp);
            this.DailyGroupBox.Controls.Add(this.timeStamp);
            this.DailyGroupBox.Controls.Add(this.DailyIntervalTextBox);
            this.DailyGroupBox.Enabled = false;
            this.DailyGroupBox.Location = new System.Drawing.Point(177, 80);
            this.DailyGroupBox.Name = "DailyGroupBox";
            this.DailyGroupBox.Size = new System.Drawing.Size(169, 52);
            this.DailyGroupBox.TabIndex = 9;
            this.DailyGroupBox.TabStop = false;
            this.DailyGroupBox.Text = "On Idle";
            // 
            // dateStamp
            // 
            this.dateStamp.AutoSize = true;
            this.dateStamp.Location = new System.Drawing.Point(6, 23);
            this.dateStamp.Name = "dateStamp";
            this.dateStamp.Size = new System.Drawing.Size(74, 15);
            this.dateStamp.TabIndex = 5;
            this.dateStamp.Text = "Result";
            // 
            // timeStamp
            // 
            this.timeStamp.AutoSize = true;
            this.timeStamp.Location = new System.Drawing.Point(122, 23);
            this.timeStamp.Name = "timeStamp";
            this.timeStamp.Size = new System.Drawing.Size(32, 15);
            this.timeStamp.TabIndex = 6;
            this.timeStamp.Text = "";
            // 
            // DailyIntervalTextBox
            // 
            this.DailyIntervalTextBox.Location = new System.Drawing.Point(86, 20);
            this.DailyIntervalTextBox.Name = "DailyIntervalTextBox";
            this.DailyIntervalTextBox.Size = new System.Drawing.Size(30, 21);
            this.DailyIntervalTextBox.TabIndex = 7;
            this.DailyIntervalTextBox.Text = "NA";
            // 
            // DailyTriggerRadio
            // 
            this.DailyTriggerRadio.AutoSize = true;
            this.DailyTriggerRadio.Location = new System.Drawing.Point(186, 61);
            this.DailyTriggerRadio.Name = "DailyTriggerRadio";
            this.DailyTriggerRadio.Size = new System.Drawing.Size(52, 19);
            this.DailyTriggerRadio.TabIndex = 8;
            this.DailyTriggerRadio.Text = "Day";
            this.DailyTriggerRadio.UseVisualStyleBackColor = true;
            this.DailyTriggerRadio.CheckedChanged += new System.EventHandler(this.OnDailyTriggerChanged);
            // 
            // ReviewTabPage
            // 
            this.ReviewTabPage.Controls.Add(this.commandKey);
            this.ReviewTabPage.Location = new System.Drawing.Point(4, 25);
            this.ReviewTabPage.Name = "ReviewTabPage";
            this.ReviewTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ReviewTabPage.Size = new System.Drawing.Size(976, 564);
            this.ReviewTabPage.TabIndex = 2;
            this.ReviewTabPage.Text = "Result";
            this.ReviewTabPage.UseVisualStyleBackColor = true;
            // 
            // commandKey
            // 
            this.commandKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandKey.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.commandKey.IsSplitterFixed = true;
            this.commandKey.Location = new System.Drawing.Point(3, 3);
            this.commandKey.Name = "commandKey";
            this.commandKey.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // commandKey.Panel1
            // 
            this.commandKey.Panel1.Controls.Add(this.nextCheck);
            this.commandKey.Panel1.Controls.Add(this.cursorIndex);
            this.commandKey.Panel1.Controls.Add(this.lastUpdate);
            this.commandKey.Panel1.Controls.Add(this.EmptyOutputButton);
            // 
            // commandKey.Panel2
            // 
            this.commandKey.Panel2.Controls.Add(this.OutputTextBox);
            this.commandKey.Size = new System.Drawing.Size(970, 558);
            this.commandKey.SplitterDistance = 85;
            this.commandKey.TabIndex = 0;
            // 
            // nextCheck
            // 
            this.nextCheck.AutoSize = true;
            this.nextCheck.BackColor = System.Drawing.SystemColors.Window;
            this.nextCheck.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.nextCheck.ForeColor = System.Drawing.Color.DarkGreen;
            this.nextCheck.Image = global::qualaZo.Properties.Resources.refresh_icon_16;
            this.nextCheck.Location = new System.Drawing.Point(705, 41);
            this.nextCheck.Name = "nextCheck";
            this.nextCheck.Size = new System.Drawing.Size(26, 26);
            this.nextCheck.TabIndex = 105;
            this.nextCheck.UseVisualStyleBackColor = false;
            this.nextCheck.Click += new System.EventHandler(this.ReloadOutput);
            // 
            // cursorIndex
            // 
            this.cursorIndex.Appearance = System.Windows.Forms.Appearance.Button;
            this.cursorIndex.AutoSize = true;
            this.cursorIndex.Location = new System.Drawing.Point(615, 42);
            this.cursorIndex.Name = "cursorIndex";
            this.cursorIndex.Size = new System.Drawing.Size(84, 25);
            this.cursorIndex.TabIndex = 2;
            this.cursorIndex.Text = "Runner";
            this.cursorIndex.UseVisualStyleBackColor = true;
            this.cursorIndex.CheckedChanged += new System.EventHandler(this.OnOutputRadioChanged);
            // 
            // lastUpdate
            // 
            this.lastUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.lastUpdate.AutoSize = true;
            this.lastUpdate.Checked = true;
            this.lastUpdate.Location = new System.Drawing.Point(545, 42);
            this.lastUpdate.Name = "lastUpdate";
            this.lastUpdate.Size = new System.Drawing.Size(64, 25);
            this.lastUpdate.TabIndex = 1;
            this.lastUpdate.TabStop = true;
            this.lastUpdate.Text = "Idle";
            this.lastUpdate.UseVisualStyleBackColor = true;
            this.lastUpdate.CheckedChanged += new System.EventHandler(this.OnOutputRadioChanged);
            // 
            // EmptyOutputButton
            // 
            this.EmptyOutputButton.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.EmptyOutputButton.Location = new System.Drawing.Point(809, 41);
            this.EmptyOutputButton.Name = "EmptyOutputButton";
            this.EmptyOutputButton.Size = new System.Drawing.Size(75, 26);
            this.EmptyOutputButton.TabIndex = 0;
            this.EmptyOutputButton.Text = "0";
            this.EmptyOutputButton.UseVisualStyleBackColor = true;
            this.EmptyOutputButton.Click += new System.EventHandler(this.OnEmptyOutputClick);
            // 
            // OutputTextBox
            // 
            this.OutputTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputTextBox.Location = new System.Drawing.Point(0, 0);
            this.OutputTextBox.Multiline = true;
            this.OutputTextBox.Name = "OutputTextBox";
            this.OutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.OutputTextBox.Size = new System.Drawing.Size(970, 469);
            this.OutputTextBox.TabIndex = 0;
            // 
            // FinishTabPage
            // 
            this.FinishTabPage.Controls.Add(this.retryLimit);
            this.FinishTabPage.Location = new System.Drawing.Point(4, 25);
            this.FinishTabPage.Name = "FinishTabPage";
            this.FinishTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FinishTabPage.Size = new System.Drawing.Size(976, 564);
            this.FinishTabPage.TabIndex = 3;
            this.FinishTabPage.Text = "Security";
            this.FinishTabPage.UseVisualStyleBackColor = true;
            this.FinishTabPage.Enter += new System.EventHandler(this.ListTaskRecords);
            // 
            // retryLimit
            // 
            this.retryLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.retryLimit.Location = new System.Drawing.Point(3, 3);
            this.retryLimit.Name = "retryLimit";
            this.retryLimit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // retryLimit.Panel1
            // 
            this.retryLimit.Panel1.Controls.Add(this.progressBar);
            this.retryLimit.Panel1.Controls.Add(this.headerText);
            this.retryLimit.Panel1.Controls.Add(this.footerText);
            this.retryLimit.Panel1.Controls.Add(this.isEnabledFlag);
            this.retryLimit.Panel1.Controls.Add(this.accentColor);
            this.retryLimit.Panel1.Controls.Add(this.highlightColor);
            this.retryLimit.Panel1.Controls.Add(this.marginSize);
            this.retryLimit.Panel1.Controls.Add(this.paddingSize);
            this.retryLimit.Panel1.Controls.Add(this.shadowOffset);
            // 
            // retryLimit.Panel2
            // 
            this.retryLimit.Panel2.Controls.Add(this.RecordGrid);
            this.retryLimit.Size = new System.Drawing.Size(970, 558);
            this.retryLimit.SplitterDistance = 85;
            this.retryLimit.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.AutoSize = true;
            this.progressBar.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.progressBar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.progressBar.Location = new System.Drawing.Point(322, 19);
            this.progressBar.Margin = new System.Windows.Forms.Padding(5, 10, 3, 3);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(350, 16);
            this.progressBar.TabIndex = 115;
            this.progressBar.Text = "Use to constantly perform a task in intervals";
            this.progressBar.UseMnemonic = false;
            // 
            // headerText
            // 
            this.headerText.AutoSize = true;
            this.headerText.BackColor = System.Drawing.SystemColors.Window;
            this.headerText.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.headerText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.headerText.Location = new System.Drawing.Point(529, 41);
            this.headerText.Name = "headerText";
            this.headerText.Size = new System.Drawing.Size(75, 26);
            this.headerText.TabIndex = 114;
            this.headerText.Text = "Refresh";
            this.headerText.UseVisualStyleBackColor = false;
            this.headerText.Click += new System.EventHandler(this.ListTaskRecords);
            // 
            // footerText
            // 
            this.footerText.AutoSize = true;
            this.footerText.BackColor = System.Drawing.SystemColors.Window;
            this.footerText.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.footerText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.footerText.Location = new System.Drawing.Point(448, 41);
            this.footerText.Name = "footerText";
            this.footerText.Size = new System.Drawing.Size(75, 26);
            this.footerText.TabIndex = 113;
            this.footerText.Text = "Edit";
            this.footerText.UseVisualStyleBackColor = false;
            this.footerText.Click += new System.EventHandler(this.OnEditClick);
            // 
            // isEnabledFlag
            // 
            this.isEnabledFlag.AutoSize = true;
            this.isEnabledFlag.BackColor = System.Drawing.SystemColors.Window;
            this.isEnabledFlag.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.isEnabledFlag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.isEnabledFlag.Location = new System.Drawing.Point(367, 41);
            this.isEnabledFlag.Name = "isEnabledFlag";
            this.isEnabledFlag.Size = new System.Drawing.Size(75, 26);
            this.isEnabledFlag.TabIndex = 112;
            this.isEnabledFlag.Text = "Copy";
            this.isEnabledFlag.UseVisualStyleBackColor = false;
            this.isEnabledFlag.Click += new System.EventHandler(this.OnCopyClick);
            // 
            // accentColor
            // 
            this.accentColor.AutoSize = true;
            this.accentColor.BackColor = System.Drawing.SystemColors.Window;
            this.accentColor.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.accentColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.accentColor.Location = new System.Drawing.Point(865, 41);
            this.accentColor.Name = "accentColor";
            this.accentColor.Size = new System.Drawing.Size(75, 26);
            this.accentColor.TabIndex = 111;
            this.accentColor.Text = "n";
            this.accentColor.UseVisualStyleBackColor = false;
            // 
            // highlightColor
            // 
            this.highlightColor.AutoSize = true;
            this.highlightColor.BackColor = System.Drawing.SystemColors.Window;
            this.highlightColor.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.highlightColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.highlightColor.Location = new System.Drawing.Point(784, 41);
            this.highlightColor.Name = "highlightColor";
            this.highlightColor.Size = new System.Drawing.Size(75, 26);
            this.highlightColor.TabIndex = 110;
            this.highlightColor.Text = "n";
            this.highlightColor.UseVisualStyleBackColor = false;
            this.highlightColor.Click += new System.EventHandler(this.ListTaskRecords);
            // 
            // marginSize
            // 
            this.marginSize.AutoSize = true;
            this.marginSize.BackColor = System.Drawing.SystemColors.Window;
            this.marginSize.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.marginSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.marginSize.Location = new System.Drawing.Point(166, 41);
            this.marginSize.Name = "marginSize";
            this.marginSize.Size = new System.Drawing.Size(36, 26);
            this.marginSize.TabIndex = 109;
            this.marginSize.Text = "...";
            this.marginSize.UseVisualStyleBackColor = false;
            this.marginSize.Click += new System.EventHandler(this.OnChooseFilesClick);
            // 
            // paddingSize
            // 
            this.paddingSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.paddingSize.FormattingEnabled = true;
            this.paddingSize.Location = new System.Drawing.Point(18, 43);
            this.paddingSize.Name = "paddingSize";
            this.paddingSize.Size = new System.Drawing.Size(142, 23);
            this.paddingSize.TabIndex = 108;
            // 
            // shadowOffset
            // 
            this.shadowOffset.AutoSize = true;
            this.shadowOffset.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.shadowOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.shadowOffset.Location = new System.Drawing.Point(5, 21);
            this.shadowOffset.Margin = new System.Windows.Forms.Padding(5, 10, 3, 3);
            this.shadowOffset.Name = "shadowOffset";
            this.shadowOffset.Size = new System.Drawing.Size(136, 16);
            this.shadowOffset.TabIndex = 107;
            this.shadowOffset.Text = "Action";
            // 
            // RecordGrid
            // 
            this.RecordGrid.AllowUserToAddRows = false;
            this.RecordGrid.AllowUserToDeleteRows = false;
            this.RecordGrid.AllowUserToResizeRows = false;
            this.RecordGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RecordGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.RecordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.anchorOffset,
            this.ribbonState,
            this.Timeout,
            this.cacheHandle,
            this.bufferHandle});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RecordGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.RecordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.RecordGrid.GridColor = System.Drawing.SystemColors.ControlDark;
            this.RecordGrid.Location = new System.Drawing.Point(0, 0);
            this.RecordGrid.Name = "RecordGrid";
            this.RecordGrid.ReadOnly = true;
            this.RecordGrid.RowHeadersVisible = false;
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RecordGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.RecordGrid.Size = new System.Drawing.Size(970, 469);
            this.RecordGrid.TabIndex = 1;
            // 
            // anchorOffset
            // 
            this.anchorOffset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.anchorOffset.DefaultCellStyle = dataGridViewCellStyle1;
            this.anchorOffset.HeaderText = "Show";
            this.anchorOffset.MinimumWidth = 25;
            this.anchorOffset.Name = "anchorOffset";
            this.anchorOffset.ReadOnly = true;
            this.anchorOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.anchorOffset.Width = 25;
            // 
            // ribbonState
            // 
            this.ribbonState.HeaderText = "Location";
            this.ribbonState.MinimumWidth = 55;
            this.ribbonState.Name = "ribbonState";
            this.ribbonState.ReadOnly = true;
            this.ribbonState.Width = 130;
            // 
            // Timeout
            // 
            this.Timeout.HeaderText = "Timeout(sec)";
            this.Timeout.Name = "Timeout";
            this.Timeout.ReadOnly = true;
            this.Timeout.Width = 60;
            // 
            // cacheHandle
            // 
            this.cacheHandle.HeaderText = "Name";
            this.cacheHandle.MinimumWidth = 100;
            this.cacheHandle.Name = "cacheHandle";
            this.cacheHandle.ReadOnly = true;
            this.cacheHandle.Width = 275;
            // 
            // bufferHandle
            // 
            this.bufferHandle.HeaderText = "Description";
            this.bufferHandle.MinimumWidth = 100;
            this.bufferHandle.Name = "bufferHandle";
            this.bufferHandle.ReadOnly = true;
            this.bufferHandle.Width = 575;
            // 
            // zoomLevel
            // 
            this.zoomLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomLevel.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zoomLevel.IsSplitterFixed = true;
            this.zoomLevel.Location = new System.Drawing.Point(0, 0);
            this.zoomLevel.Name = "zoomLevel";
            this.zoomLevel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // zoomLevel.Panel1
            // 
            this.zoomLevel.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.zoomLevel.Panel1.Controls.Add(this.hostName);
            this.zoomLevel.Panel1.Controls.Add(this.columnIndex);
            this.zoomLevel.Panel1.Controls.Add(this.sourceHandle);
            // 
            // zoomLevel.Panel2
            // 
            this.zoomLevel.Panel2.Controls.Add(this.MainTabs);
            this.zoomLevel.Size = new System.Drawing.Size(984, 652);
            this.zoomLevel.SplitterDistance = 55;
            this.zoomLevel.TabIndex = 109;
            // 
            // ProjectFileDialog
            // 
            this.ProjectFileDialog.DefaultExt = "*.xml";
            this.ProjectFileDialog.Multiselect = true;
            this.ProjectFileDialog.Title = "Select Scheduled Job File";
            // 
            // WizardScheduler
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(984, 667);
            this.Controls.Add(this.zoomLevel);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WizardScheduler";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Scheduled Task Wizard";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.MainTabs.ResumeLayout(false);
            this.CommonTabPage.ResumeLayout(false);
            this.fontSize.Panel1.ResumeLayout(false);
            this.fontSize.Panel1.PerformLayout();
            this.fontSize.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fontSize)).EndInit();
            this.fontSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TaskGrid)).EndInit();
            this.ScheduleTabPage.ResumeLayout(false);
            this.ScheduleTabPage.PerformLayout();
            this.searchText.ResumeLayout(false);
            this.searchText.PerformLayout();
            this.MonthlyGroupBox.ResumeLayout(false);
            this.MonthlyGroupBox.PerformLayout();
            this.WeeklyGroupBox.ResumeLayout(false);
            this.WeeklyGroupBox.PerformLayout();
            this.DailyGroupBox.ResumeLayout(false);
            this.DailyGroupBox.PerformLayout();
            this.ReviewTabPage.ResumeLayout(false);
            this.commandKey.Panel1.ResumeLayout(false);
            this.commandKey.Panel1.PerformLayout();
            this.commandKey.Panel2.ResumeLayout(false);
            this.commandKey.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandKey)).EndInit();
            this.commandKey.ResumeLayout(false);
            this.FinishTabPage.ResumeLayout(false);
            this.retryLimit.Panel1.ResumeLayout(false);
            this.retryLimit.Panel1.PerformLayout();
            this.retryLimit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.retryLimit)).EndInit();
            this.retryLimit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).EndInit();
            this.zoomLevel.Panel1.ResumeLayout(false);
            this.zoomLevel.Panel1.PerformLayout();
            this.zoomLevel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zoomLevel)).EndInit();
            this.zoomLevel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label hostName;
        private System.Windows.Forms.Label sourceHandle;
        private System.Windows.Forms.Button columnIndex;
        private System.Windows.Forms.TabControl MainTabs;
        private System.Windows.Forms.TabPage CommonTabPage;
        private System.Windows.Forms.SplitContainer fontSize;
        private System.Windows.Forms.Button markerValue;
        private System.Windows.Forms.Button stateKey;
        private System.Windows.Forms.Button dropTarget;
        private System.Windows.Forms.Button RemoveAllButton;
        private System.Windows.Forms.Button OpenScheduleButton;
        private System.Windows.Forms.ComboBox PresetComboBox;
        private System.Windows.Forms.Label pressState;
        private System.Windows.Forms.Label tooltipText;
        private System.Windows.Forms.Label editBuffer;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.Label undoStack;
        private System.Windows.Forms.ComboBox FolderFilterComboBox;
        private System.Windows.Forms.Label redoStack;
        private System.Windows.Forms.ComboBox ScheduleFilterComboBox;
        private System.Windows.Forms.ComboBox StatusFilterComboBox;
        private System.Windows.Forms.DataGridView TaskGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pendingCount;
        private System.Windows.Forms.DataGridViewLinkColumn queueDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn lookupTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn profileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionToken;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn routeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ruleSet;
        private System.Windows.Forms.TabPage ScheduleTabPage;
        private System.Windows.Forms.Panel searchText;
        private System.Windows.Forms.TextBox GapTextBox;
        private System.Windows.Forms.Label timerInterval;
        private System.Windows.Forms.Label delayValue;
        private System.Windows.Forms.TextBox DurationTextBox;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Label menuCaption;
        private System.Windows.Forms.Label imageKey;
        private System.Windows.Forms.DateTimePicker StartTimePicker;
        private System.Windows.Forms.DateTimePicker StartDatePicker;
        private System.Windows.Forms.Label iconKey;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Label selectionMode;
        private System.Windows.Forms.Label SummaryLabel;
        private System.Windows.Forms.RadioButton TimeTriggerRadio;
        private System.Windows.Forms.GroupBox MonthlyGroupBox;
        private System.Windows.Forms.ListBox WeeksOfMonthListBox;
        private System.Windows.Forms.ListBox MonthlyDowDaysListBox;
        private System.Windows.Forms.RadioButton MonthlyDowRadio;
        private System.Windows.Forms.RadioButton MonthlyDayRadio;
        private System.Windows.Forms.ListBox MonthDaysListBox;
        private System.Windows.Forms.ListBox MonthsListBox;
        private System.Windows.Forms.Label menuEntry;
        private System.Windows.Forms.RadioButton MonthlyTriggerRadio;
        private System.Windows.Forms.GroupBox WeeklyGroupBox;
        private System.Windows.Forms.Label toolbarState;
        private System.Windows.Forms.ListBox WeeklyDaysListBox;
        private System.Windows.Forms.Label gridSource;
        private System.Windows.Forms.Label gridTarget;
        private System.Windows.Forms.TextBox WeeklyIntervalTextBox;
        private System.Windows.Forms.RadioButton WeeklyTriggerRadio;
        private System.Windows.Forms.GroupBox DailyGroupBox;
        private System.Windows.Forms.Label dateStamp;
        private System.Windows.Forms.Label timeStamp;
        private System.Windows.Forms.TextBox DailyIntervalTextBox;
        private System.Windows.Forms.RadioButton DailyTriggerRadio;
        private System.Windows.Forms.TabPage ReviewTabPage;
        private System.Windows.Forms.SplitContainer commandKey;
        private System.Windows.Forms.Button nextCheck;
        private System.Windows.Forms.RadioButton cursorIndex;
        private System.Windows.Forms.RadioButton lastUpdate;
        private System.Windows.Forms.Button EmptyOutputButton;
        private System.Windows.Forms.TextBox OutputTextBox;
        private System.Windows.Forms.TabPage FinishTabPage;
        private System.Windows.Forms.SplitContainer retryLimit;
        private System.Windows.Forms.Label progressBar;
        private System.Windows.Forms.Button headerText;
        private System.Windows.Forms.Button footerText;
        private System.Windows.Forms.Button isEnabledFlag;
        private System.Windows.Forms.Button accentColor;
        private System.Windows.Forms.Button highlightColor;
        private System.Windows.Forms.Button marginSize;
        private System.Windows.Forms.ComboBox paddingSize;
        private System.Windows.Forms.Label shadowOffset;
        private System.Windows.Forms.DataGridView RecordGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn anchorOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn ribbonState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Timeout;
        private System.Windows.Forms.DataGridViewTextBoxColumn cacheHandle;
        private System.Windows.Forms.DataGridViewTextBoxColumn bufferHandle;
        private System.Windows.Forms.SplitContainer zoomLevel;
        private System.Windows.Forms.OpenFileDialog ProjectFileDialog;
    }
}
