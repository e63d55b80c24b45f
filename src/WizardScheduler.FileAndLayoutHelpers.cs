/*
 * Gives the form's setup and file code one flat set of static calls: each helper takes its target
 * as object, casts it to the Windows Forms, stream, reader, writer, builder or resource type it
 * expects, then reads, sets, subscribes to or invokes a single member of it. A target of another
 * type throws InvalidCastException, and a null target throws NullReferenceException on member
 * access. The file path runs from OpenFileStream through SetStreamLength to CloseStream, and
 * TruncateFile chains exactly that sequence. The layout helpers cover suspending layout, beginning
 * initialization and setting control, grid, split, tab, list and dialog properties one value at a
 * time. Every method carries NoInlining, so the JIT keeps each one as a real call.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace qualaZo
{
    internal partial class WizardScheduler : Form
    {
        /// <summary>
        /// Forwards its argument unchanged to TruncateFile, so the argument must be a path string
        /// and the file it names ends up empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PassThrough(object target)
        {
            // Whatever TruncateFile throws, such as an IOException for a locked file or an invalid
            // path, reaches this method's caller unchanged.
            TruncateFile(target);
        }
        /// <summary>
        /// Cuts the file to nothing, creating it when it is missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void TruncateFile(object target)
        {
            // OpenOrCreate with write access makes a missing file and opens an existing one
            // without clearing it. FileShare.ReadWrite lets other handles keep reading and writing
            // the same file while this one is open.
            object stream = OpenFileStream(target, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
            // Setting the length to zero drops every byte. Opening the file alone leaves the old
            // contents in place, so this step is what empties it.
            SetStreamLength(stream, 0);
            // Closing releases the handle. Skipping it would keep the file open until
            // finalization.
            CloseStream(stream);
        }
        /// <summary>
        /// Returns the TabPage the TabControl shows now, or null when the control has no pages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object target)
        {
            return ((TabControl)target).SelectedTab;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object OpenFileStream(object path, FileMode mode, FileAccess access, FileShare share)
        {
            // Opens the stream with File.Open, so the usual exceptions apply:
            // FileNotFoundException when mode is Open and the file is absent, and
            // UnauthorizedAccessException or IOException when access is denied or the file is
            // locked. The result comes back as object and goes to the stream helpers here.
            return File.Open((string)path, mode, access, share);
        }
        /// <summary>
        /// Writes the string followed by the writer's NewLine sequence. A null value writes only
        /// the line break.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteTextLine(object target, object value)
        {
            ((TextWriter)target).WriteLine((string)value);
        }
        /// <summary>
        /// Close on a StreamWriter flushes buffered text and also closes the stream beneath it, so
        /// that stream must not be used afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseWriter(object target)
        {
            ((TextWriter)target).Close();
        }
        /// <summary>
        /// Closes any Stream, including the FileStream from OpenFileStream. A second Close on the
        /// same stream does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseStream(object target)
        {
            ((Stream)target).Close();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadTextLine(object target)
        {
            // ReadLine returns null once the reader is at the end of its input. A loop over this
            // helper should stop on null, not on an empty string, because a blank line comes back
            // as an empty string.
            return ((TextReader)target).ReadLine();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseReader(object target)
        {
            ((TextReader)target).Close();
        }
        /// <summary>
        /// Appends the text plus Environment.NewLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendTextLine(object target, object value)
        {
            // AppendLine returns the same StringBuilder it was called on, so the result can be
            // passed straight back in as the next target.
            return ((System.Text.StringBuilder)target).AppendLine((string)value);
        }
        /// <summary>
        /// Unlike WriteTextLine, this adds no line break, so consecutive calls run their text
        /// together on one line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteText(object target, object value)
        {
            ((TextWriter)target).Write((string)value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static long GetStreamPosition(object target)
        {
            // Reports the stream's current offset in bytes from the start. Streams that cannot
            // seek throw NotSupportedException.
            return ((Stream)target).Position;
        }
        /// <summary>
        /// Sets the stream's length in bytes. A smaller value cuts the data off, and a larger one
        /// extends the stream. The stream must support both writing and seeking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStreamLength(object target, long value)
        {
            ((Stream)target).SetLength(value);
        }
        /// <summary>
        /// Calls the form's protected Dispose(bool), which a static member of the same class may
        /// reach. True releases managed components as well as unmanaged resources, while false is
        /// the path meant for finalization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReleaseForm(object target, bool value)
        {
            ((WizardScheduler)target).Dispose(value);
        }
        /// <summary>
        /// Postpones layout on the control until ResumeLayout is called. Suspensions nest, so every
        /// call here needs one matching resume before layout runs again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HoldLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }
        /// <summary>
        /// BeginInit defers the component's own validation and refresh while properties are set in
        /// batches. A matching EndInit is required, or the component stays in its initializing
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartInitialization(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel2(object target)
        {
            // Panel2 is the right panel of a vertical split and the bottom panel of a horizontal
            // one. Child controls for that side are added through its Controls collection.
            return ((SplitContainer)target).Panel2;
        }
        /// <summary>
        /// Does the same as HoldLayout, so the same nesting and resume rule applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FreezeLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }
        /// <summary>
        /// Assigns the font. Child controls that have no font of their own inherit this one through
        /// ambient properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyFont(object target, object value)
        {
            ((Control)target).Font = (System.Drawing.Font)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            // Returns the fixed named color, unlike the SystemColors getters below, which follow
            // the Windows theme.
            return System.Drawing.Color.Black;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyForeColor(object target, System.Drawing.Color value)
        {
            ((Control)target).ForeColor = value;
        }
        /// <summary>
        /// Sets the control's top-left corner in pixels, relative to its parent's client area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyLocation(object target, System.Drawing.Point value)
        {
            ((Control)target).Location = value;
        }
        /// <summary>
        /// Margin is the space that layout containers such as flow and table panels keep around the
        /// control, and plain absolute positioning ignores it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyMargin(object target, Padding value)
        {
            ((Control)target).Margin = value;
        }
        /// <summary>
        /// The name is the key a parent's Controls collection uses when looking a control up by
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySize(object target, System.Drawing.Size value)
        {
            ((Control)target).Size = value;
        }
        /// <summary>
        /// TabIndex orders the control among its siblings when the user presses Tab, with lower
        /// values receiving focus first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }
        /// <summary>
        /// The target must be a Label, since TextAlign is declared there and a Control cast would
        /// not expose it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyTextAlign(object target, System.Drawing.ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }
        /// <summary>
        /// With AutoSize true, the control sizes itself to its content, so a Size set elsewhere can
        /// be overridden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }
        /// <summary>
        /// A button whose DialogResult is not None, clicked on a form shown modally, sets that
        /// form's DialogResult and closes it without any Click handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyDialogResult(object target, DialogResult value)
        {
            ((Button)target).DialogResult = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }
        /// <summary>
        /// Adds the handler with +=. Subscribing the same delegate twice runs it twice for each
        /// click, and nothing here removes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeClick(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }
        /// <summary>
        /// Docking fits the control to an edge of its parent or, with Fill, to all the space left
        /// over. Its Location and Size then stop applying.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }
        /// <summary>
        /// Sets the size of the tab headers, not of the pages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyItemSize(object target, System.Drawing.Size value)
        {
            ((TabControl)target).ItemSize = value;
        }
        /// <summary>
        /// Selects a page by its zero-based position. When the index changes, SelectedIndexChanged
        /// fires, so any handler attached through SubscribeTabSelectionChanged runs right here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySelectedIndex(object target, int value)
        {
            ((TabControl)target).SelectedIndex = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeTabSelectionChanged(object target, object value)
        {
            ((TabControl)target).SelectedIndexChanged += (EventHandler)value;
        }
        /// <summary>
        /// The cast is to TabPage rather than Control, so the property binds as TabPage declares
        /// it. A page's position is normally managed by its TabControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyTabPageLocation(object target, System.Drawing.Point value)
        {
            ((TabPage)target).Location = value;
        }
        /// <summary>
        /// Padding is the space inside the control's edges that docked children and content keep
        /// clear of.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyTabPageIndex(object target, int value)
        {
            ((TabPage)target).TabIndex = value;
        }
        /// <summary>
        /// On a TabPage, UseVisualStyleBackColor true draws the page with the theme's tab
        /// background instead of BackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyTabPageVisualStyleBackColor(object target, bool value)
        {
            ((TabPage)target).UseVisualStyleBackColor = value;
        }
        /// <summary>
        /// Enter fires when focus moves into the control or any of its children. Repeat
        /// subscriptions stack as they do with Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeEnter(object target, object value)
        {
            ((Control)target).Enter += (EventHandler)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySplitDock(object target, DockStyle value)
        {
            ((SplitContainer)target).Dock = value;
        }
        /// <summary>
        /// The FixedPanel panel keeps its size when the SplitContainer resizes, and the other panel
        /// takes up the change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySplitFixedPanel(object target, FixedPanel value)
        {
            ((SplitContainer)target).FixedPanel = value;
        }
        /// <summary>
        /// True stops the user from dragging the splitter, though code can still move it through
        /// SplitterDistance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySplitterFixed(object target, bool value)
        {
            ((SplitContainer)target).IsSplitterFixed = value;
        }
        /// <summary>
        /// Orientation decides whether SplitterDistance is measured from the left edge or the top
        /// edge, so changing it after setting a distance changes what that number means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySplitOrientation(object target, Orientation value)
        {
            ((SplitContainer)target).Orientation = value;
        }
        /// <summary>
        /// Sets the splitter's offset in pixels from the left or top. A value the container's
        /// current size and panel minimum sizes cannot accommodate throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySplitterDistance(object target, int value)
        {
            ((SplitContainer)target).SplitterDistance = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetForestGreenColor()
        {
            return System.Drawing.Color.ForestGreen;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRefreshIcon()
        {
            // Reads the image from the project's generated resource class and returns it as
            // object, so ApplyButtonImage's cast to Image is what checks its type.
            return global::qualaZo.Properties.Resources.refresh_icon_16;
        }
        /// <summary>
        /// Shows the image on a button, checkbox or radio button. A null value removes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyButtonImage(object target, object value)
        {
            ((ButtonBase)target).Image = (System.Drawing.Image)value;
        }
        /// <summary>
        /// With FormattingEnabled true, the list control applies its format settings to each item's
        /// display text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }
        /// <summary>
        /// Handles the combo box's selection change. A ComboBox target is required, because ListBox
        /// declares its own event of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeComboSelectionChanged(object target, object value)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)value;
        }
        /// <summary>
        /// TextChanged fires on every change, including changes made by code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeTextChanged(object target, object value)
        {
            ((Control)target).TextChanged += (EventHandler)value;
        }
        /// <summary>
        /// With AllowUserToAddRows true, the grid shows an extra blank row at the bottom, and that
        /// row is counted in Rows.Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyAllowAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyAllowDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyAllowResizeRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToResizeRows = value;
        }
        /// <summary>
        /// Fills the grid area that has no cells, not the cells themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyBackgroundColor(object target, System.Drawing.Color value)
        {
            ((DataGridView)target).BackgroundColor = value;
        }
        /// <summary>
        /// The target is a DataGridViewCellStyle, so the alignment only shows once that style is
        /// assigned to the grid, a column or a row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            // SystemColors values follow the current Windows color scheme, unlike the named Color
            // constants.
            return System.Drawing.SystemColors.Control;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCellSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCellSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// True wraps cell text onto several lines, False keeps it on one line, and NotSet defers
        /// to the style this one inherits from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCellWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// Assigns the style object itself. The grid keeps that object, so later changes to it show
        /// in the headers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyColumnHeaderStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Controls whether users or autosizing set the header row's height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// Adds every column in the array in order. The target is the grid's Columns collection,
        /// and a column that already belongs to a grid or a null element makes AddRange throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnsRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Sets what starts editing a cell, such as a keystroke, F2 or code only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGainsboroColor()
        {
            return System.Drawing.Color.Gainsboro;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyGridColor(object target, System.Drawing.Color value)
        {
            ((DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// True blocks editing in every cell, whatever the column and row settings say.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyRowHeadersVisible(object target, bool value)
        {
            ((DataGridView)target).RowHeadersVisible = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyRowsDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }
        /// <summary>
        /// CellContentClick fires only for clicks on the content of a cell, such as the link text
        /// in a link column or a button face, not on empty cell space.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeCellContentClick(object target, object value)
        {
            ((DataGridView)target).CellContentClick += (DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// CellFormatting fires for each cell as it is painted. A handler can change the displayed
        /// value or style per cell, and the stored data stays as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeCellFormatting(object target, object value)
        {
            ((DataGridView)target).CellFormatting += (DataGridViewCellFormattingEventHandler)value;
        }
        /// <summary>
        /// Any mode other than None or NotSet lets the grid compute the column width, so
        /// ApplyColumnWidth has no lasting effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyColumnAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGreenColor()
        {
            return System.Drawing.Color.Green;
        }
        /// <summary>
        /// NullValue is what a cell displays when its value is null or DBNull.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }
        /// <summary>
        /// DataGridViewBand is the base of both columns and rows, so this and the other band
        /// helpers accept either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyMinimumWidth(object target, int value)
        {
            ((DataGridViewColumn)target).MinimumWidth = value;
        }
        /// <summary>
        /// The column name is the key for Columns["name"] lookups, separate from the header text
        /// the user sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }
        /// <summary>
        /// Sets whether the user can resize the column or row, with NotSet following the grid-wide
        /// setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// A link column shows this text in every cell only when its UseColumnTextForLinkValue is
        /// true. Otherwise each cell shows its own value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyLinkColumnText(object target, object value)
        {
            ((DataGridViewLinkColumn)target).Text = (string)value;
        }
        /// <summary>
        /// Selects the display format. Custom uses the picker's CustomFormat string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyDateFormat(object target, DateTimePickerFormat value)
        {
            ((DateTimePicker)target).Format = value;
        }
        /// <summary>
        /// True replaces the drop-down calendar with spin buttons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyShowUpDown(object target, bool value)
        {
            ((DateTimePicker)target).ShowUpDown = value;
        }
        /// <summary>
        /// Checking a radio button with AutoCheck on unchecks the others in the same container and
        /// raises CheckedChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyChecked(object target, bool value)
        {
            ((RadioButton)target).Checked = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyRadioTabStop(object target, bool value)
        {
            ((RadioButton)target).TabStop = value;
        }
        /// <summary>
        /// Sets TabStop on a GroupBox, where it defaults to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyGroupBoxTabStop(object target, bool value)
        {
            ((GroupBox)target).TabStop = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyItemHeight(object target, int value)
        {
            ((ListBox)target).ItemHeight = value;
        }
        /// <summary>
        /// The target is a ListBox's Items collection, not the ListBox. Each array element becomes
        /// one item, displayed with its ToString text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListItems(object target, object value)
        {
            ((ListBox.ObjectCollection)target).AddRange((object[])value);
        }
        /// <summary>
        /// Sets whether the list allows one, several or no selected items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplySelectionMode(object target, SelectionMode value)
        {
            ((ListBox)target).SelectionMode = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeCheckedChanged(object target, object value)
        {
            ((RadioButton)target).CheckedChanged += (EventHandler)value;
        }
        /// <summary>
        /// Appearance.Button draws the radio button as a push button that stays pressed while
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyAppearance(object target, Appearance value)
        {
            ((RadioButton)target).Appearance = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyMultiline(object target, bool value)
        {
            ((TextBoxBase)target).Multiline = value;
        }
        /// <summary>
        /// Scroll bars only show when Multiline is true, so ApplyMultiline has to apply as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyScrollBars(object target, ScrollBars value)
        {
            ((TextBox)target).ScrollBars = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetOrangeRedColor()
        {
            return System.Drawing.Color.OrangeRed;
        }
        /// <summary>
        /// The filter is pairs of description and pattern separated by vertical bars. A string with
        /// an unpaired part throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyFileFilter(object target, object value)
        {
            ((FileDialog)target).Filter = (string)value;
        }
        /// <summary>
        /// With Multiselect true, the dialog's FileNames array holds every chosen file, and
        /// FileName holds only the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyMultiselect(object target, bool value)
        {
            ((OpenFileDialog)target).Multiselect = value;
        }
        /// <summary>
        /// Sets how the form or container scales its children when the screen's font size or DPI
        /// differs from the one it was laid out for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }
        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer size of the form ends up
        /// larger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyClientSize(object target, System.Drawing.Size value)
        {
            ((Form)target).ClientSize = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            // Returns the child collection as object, so callers add children through it without
            // the typed API.
            return ((Control)target).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupResource(object target, object value)
        {
            // GetObject returns null when no resource has that name, and the cast in ApplyIcon
            // lets null through.
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }
        /// <summary>
        /// Sets the icon shown in the form's title bar and on the taskbar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyIcon(object target, object value)
        {
            ((Form)target).Icon = (System.Drawing.Icon)value;
        }
    }
}
