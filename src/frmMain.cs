using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ICOM7300Memories
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// List of <see cref="MemoryChannel"/> that represents the memories stored in the IC-7300
        /// </summary>
        private List<MemoryChannel> memories = new List<MemoryChannel>();

        /// <summary>
        /// Is the <see cref="memories"/> list changed?
        /// </summary>
        private bool isDirty;

        /// <summary>
        /// Location of mouse when right click
        /// </summary>
        private DataGridViewRowContextMenuStripNeededEventArgs mouseLocation;

        /// <summary>
        /// Application settings
        /// </summary>
        private ApplicationSettings settings;

        /// <summary>
        /// Is the form loadin?
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// Has the grid column layout changed?
        /// </summary>
        private bool layoutChanged;

        /// <summary>
        /// Row index from the mouse down - used for drap and drop
        /// </summary>
        private int rowIndexFromMouseDown;

        /// <summary>
        /// The row that has been dropped
        /// </summary>
        private int rowIndexOfItemUnderMouseToDrop;

        /// <summary>
        /// Rectangle of the mouse down - to detect drag and drop
        /// </summary>
        private Rectangle dragBoxFromMouseDown;

        /// <summary>
        /// When and edit cell ends, need to remember where the mouse's current cell to enable moving to the next cell
        /// </summary>
        private DataGridViewCell currentCell;

        /// <summary>
        /// Main editor form. The grid is bound to memoryChannelBindingSource, whose DataSource is
        /// the same list object as memories. So edits made in place on memories show up in the
        /// grid, but every time memories is replaced by a new list, the binding source must be
        /// pointed at that new list.
        /// </summary>
        public frmMain()
        {
            // This is set before InitializeComponent so that column events raised while the
            // designer builds columns, and while SetLayout applies saved widths, do not mark the
            // layout as changed. frmMain_Load clears it at the end.
            this.isLoading = true;

            InitializeComponent();

            this.settings = ApplicationSettings.Instance;
        }

        /// <summary>
        /// Set the column layotu for the grid
        /// </summary>
        private void SetLayout()
        {
            // Column widths and order
            foreach (ColumnProperties column in this.settings.Columns)
            {
                // Column names saved in the settings must match grid column names, because an
                // unknown name gives null and then throws.
                this.gridMemories.Columns[column.Name].Width = column.Width;
                this.gridMemories.Columns[column.Name].DisplayIndex = column.DisplayIndex;
            }

            this.gridMemories.AllowUserToOrderColumns = !this.settings.LockGridLayout;

            foreach (DataGridViewColumn column in this.gridMemories.Columns)
            {
                if (this.settings.LockGridLayout)
                {
                    column.Resizable = DataGridViewTriState.False;
                }
                else
                {
                    column.Resizable = DataGridViewTriState.True;
                }
            }

            this.gridMemories.Refresh();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.setDropdownDataSources();

            this.SetLayout();

            if (settings.SetClockOnStartup)
            {
                this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
                this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);

                this.backgroundWorker.WorkerSupportsCancellation = true;

                this.backgroundWorker.RunWorkerAsync();
            }
            this.isLoading = false;
        }

        /// <summary>
        /// do the work in the background for setting the clock of the radio, wait until the minute changes, then set the time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Console.WriteLine("Starting background worker to set clock");

            ICOM7300 theRadio = initializeRadio();

            try
            {
                Console.WriteLine("Waiting for time");
                this.waitForClock(e);

                if (e.Cancel || backgroundWorker.CancellationPending)
                {
                    Console.WriteLine("Background process cancelled");
                    e.Cancel = true;
                    return;
                }

                DateTime now = DateTime.Now;

                // The hour and day are taken after the UTC conversion, so the date can differ from
                // the local date near midnight.
                if (this.settings.UseUTCTime)
                {
                    now = now.ToUniversalTime();
                }

                int Hour = now.Hour;
                int Minute = now.Minute;
                int Day = now.Day;
                int Month = now.Month;
                // The radio takes a two-digit year. For example, 2024 becomes 24, which is then
                // cast to byte.
                int Year = now.Year - 2000;

                Console.WriteLine("Setting date and time to " + now.ToString());

                theRadio.open();

                Console.WriteLine("Setting time");
                theRadio.SetTime((byte)Hour, (byte)Minute);

                Console.WriteLine("Setting date");
                theRadio.SetDate((byte)Month, (byte)Day, (byte)Year);
            }
            catch (ICOM7300Exception theEx)
            {
                Console.WriteLine("Error setting date and time");
                Console.WriteLine(theEx.Message);
            }
            finally
            {
                theRadio.close();
                theRadio.Dispose();
            }
        }

        /// <summary>
        /// just write messages when the background task has ended
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                Console.WriteLine("Set time Canceled!");
            }
            else if (e.Error != null)
            {
                Console.WriteLine("Set time Error: " + e.Error.Message);
            }
            else
            {
                Console.WriteLine("Set time Done!");
            }
        }

        /// <summary>
        /// wait until the current minute has passed, so we can set the clock to the proper value
        /// </summary>
        /// <param name="e"></param>
        private void waitForClock(DoWorkEventArgs e)
        {
            int StartMinute = DateTime.Now.Minute;

            // This waits until the minute rolls over, so the radio, which is set only to hour and
            // minute, starts the new minute close to its real start. Cancellation is checked once
            // per second.
            while (DateTime.Now.Minute == StartMinute)
            {
                if (this.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                Thread.Sleep(TimeSpan.FromSeconds(1.0));
            }
        }

        /// <summary>
        /// Set the DataSource for the dropdown combo boxes
        /// </summary>
        private void setDropdownDataSources()
        {
            cboSelectMemoryScan.DataSource = Enum.GetValues(typeof(MemoryChannel.SelectMemoryScanSetting));
            cboOperatingMode.DataSource = Enum.GetValues(typeof(MemoryChannel.OperatingMode));
            cboSplitOperatingMode.DataSource = Enum.GetValues(typeof(MemoryChannel.OperatingMode));
            cboFilterSetting.DataSource = Enum.GetValues(typeof(MemoryChannel.FilterSetting));
            cboSplitFilterSetting.DataSource = Enum.GetValues(typeof(MemoryChannel.FilterSetting));
            cboToneType.DataSource = Enum.GetValues(typeof(MemoryChannel.ToneType));
            cboSplitToneType.DataSource = Enum.GetValues(typeof(MemoryChannel.ToneType));

            cboRepeaterToneFrequency.DataSource = MemoryChannel.repeaterToneFrequencies;
            cboToneSquelchFrequency.DataSource = MemoryChannel.repeaterToneFrequencies;
            cboSplitRepeaterToneFrequency.DataSource = MemoryChannel.repeaterToneFrequencies;
            cboSplitToneSquelchFrequency.DataSource = MemoryChannel.repeaterToneFrequencies;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgProgramOptions theSettings = new dlgProgramOptions();

            if (theSettings.ShowDialog() == DialogResult.OK)
            {
                if (theSettings.GridWasReset())
                {
                    // Resetting DisplayIndex to each column's own Index restores the designer
                    // order. Then layoutChanged is cleared, so the reset is not treated as a user
                    // change.
                    foreach (DataGridViewColumn column in gridMemories.Columns)
                    {
                        column.DisplayIndex = column.Index;
                    }

                    gridMemories.AutoResizeColumns();

                    this.layoutChanged = false;
                }

                this.SetLayout();
            }

            theSettings.Dispose();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgAbout theDialog = new dlgAbout();

            theDialog.ShowDialog();

            theDialog.Dispose();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgRadioSettings theSettings = new dlgRadioSettings();

            theSettings.ShowDialog();

            theSettings.Dispose();
        }

        /// <summary>
        /// While the radio is reading or writing, update the progress bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ICOM7300_RecordComplete(ICOM7300 sender, IC7300EventArgs e)
        {
            this.prgReadWrite.Value = e.CompletedRecordNumber;
        }

        /// <summary>
        /// Read the memory list from the radio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void readMemoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isDirty)
            {
                DialogResult result = MessageBox.Show("Would you like to save your changes?", "ICOM7300 Memory Manager",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (result == DialogResult.Cancel)
                {
                    return;
                }

                if (result == DialogResult.Yes)
                {
                    if (!this.saveMemories())
                    {
                        return;
                    }
                }
            }

            this.prgReadWrite.Minimum = 1;
            // The bar is set to run from 1 to MaxMemories, and the RecordCompleted handler assigns
            // CompletedRecordNumber to it directly. Numbers outside that range would throw.
            this.prgReadWrite.Maximum = ICOM7300.MaxMemories;
            this.prgReadWrite.Visible = true;

            ICOM7300 theRadio = initializeRadio();

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                theRadio.RecordCompleted += new ICOM7300.RecordCompletedHandler(ICOM7300_RecordComplete);

                theRadio.open();
                memories = theRadio.readMemoryList();

                this.memoryChannelBindingSource.DataSource = memories;

                memoryChannelBindingSource.MoveFirst();
                isDirty = false;
            }
            catch (ICOM7300Exception theEx)
            {
                MessageBox.Show("Exception reading memories:\n" + theEx.Message, "ICOM7300 Memory Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.prgReadWrite.Visible = false;
                Cursor.Current = Cursors.Default;
                theRadio.close();
                theRadio.Dispose();
            }
        }

        private void memoryChannelBindingSource_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
            Console.WriteLine("Binding source error occurred: " + e.Exception.Message);
        }

        /// <summary>
        /// Write the memory list to the radio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void writeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This will overwrite the memories currently stored in the radio.\n\nDo you wish to proceed?", "ICOM7300 Memory Manager",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }

            // This commits any cell still being edited into memories before the list is sent.
            gridMemories.EndEdit();

            this.prgReadWrite.Minimum = 1;
            this.prgReadWrite.Maximum = ICOM7300.MaxMemories;
            this.prgReadWrite.Visible = true;

            ICOM7300 theRadio = initializeRadio();

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                theRadio.RecordCompleted += new ICOM7300.RecordCompletedHandler(ICOM7300_RecordComplete);
                theRadio.open();
                theRadio.writeMemoryList(memories);
            }
            catch (ICOM7300Exception theEx)
            {
                MessageBox.Show("An error occurred writing memories to the radio:\n" + theEx.Message + "\n\nYour memories were not saved", "ICOM7300 Memory Manager",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.prgReadWrite.Visible = false;
                Cursor.Current = Cursors.Default;
                theRadio.close();
                theRadio.Dispose();
            }
        }

        private void gridMemories_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Empty channels hold values that the combo columns cannot display, so errors on those
            // rows are expected and are not logged.
            if (!memories[e.RowIndex].isEmpty)
            {
                Console.WriteLine("Data grid error occurred at row {0} column {1}: {2} value '{3}' " + e.Exception.Message, e.RowIndex, e.ColumnIndex,
                    gridMemories.Columns[e.ColumnIndex].Name, gridMemories.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                Console.WriteLine("Memory: " + memories[e.RowIndex].ToString());
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveMemories())
            {
                isDirty = false;
            }
        }

        /// <summary>
        /// Save the memories to disk
        /// </summary>
        /// <returns></returns>
        private bool saveMemories()
        {
            bool hasSaved = false;
            string filename;

            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Memory files (*.mem)|*.mem|All files (*.*)|*.*";
            saveFile.FilterIndex = 1;

            // This commits the cell being edited so the file includes it.
            gridMemories.EndEdit();

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                filename = saveFile.FileName;

                try
                {
                    MemoryChannelFile.Save(filename, memories);
                    hasSaved = true;
                }
                catch (ICOM7300Exception theEx)
                {
                    MessageBox.Show("Error saving memories to " + filename + "\n" + theEx.Message, "ICOM7300 Memory Manager",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            saveFile.Dispose();

            return hasSaved;
        }

        // Load the memory list from disk
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename;

            if (isDirty)
            {
                DialogResult result = MessageBox.Show("Would you like to save your changes?", "ICOM7300 Memory Manager",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (result == DialogResult.Cancel)
                {
                    return;
                }

                if (result == DialogResult.Yes)
                {
                    if (!this.saveMemories())
                    {
                        return;
                    }
                }
            }

            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Memory files (*.mem)|*.mem|All files (*.*)|*.*";
            openFile.FilterIndex = 1;
            openFile.CheckFileExists = true;

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                filename = openFile.FileName;

                try
                {
                    memories = MemoryChannelFile.Load(filename);
                    this.memoryChannelBindingSource.DataSource = memories;
                    memoryChannelBindingSource.MoveFirst();
                    // Any drag box from the previous list is cleared, so a stray mouse move cannot
                    // start a drag on the newly loaded rows.
                    this.dragBoxFromMouseDown = Rectangle.Empty;
                    this.isDirty = false;
                }
                catch (ICOM7300Exception theEx)
                {
                    MessageBox.Show("Error loading memories from " + filename + "\n" + theEx.Message, "ICOM7300 Memory Manager",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            openFile.Dispose();
        }

        /// <summary>
        /// User wants to insert a new item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void insertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // mouseLocation holds the args of the last RowContextMenuStripNeeded event, and the
            // menu is only offered on non-empty rows inside the list.
            insertChannel(new MemoryChannel(), mouseLocation.RowIndex);
        }

        /// <summary>
        /// Delete a memory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mouseLocation.RowIndex >= 0)
            {
                MemoryChannel newChannel = new MemoryChannel();

                // A delete replaces the channel with a blank one at the same number instead of
                // removing it, so the list keeps one entry per radio memory.
                newChannel.channelNumber = (byte)(mouseLocation.RowIndex + 1);

                memories[mouseLocation.RowIndex] = newChannel;

                gridMemories.Refresh();
                isDirty = true;
            }
        }

        /// <summary>
        /// Copy and pasta channel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cloneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clone is made through a CSV round trip, so it is a separate object rather than a
            // second reference to the same channel.
            MemoryChannel channelToCopy = new MemoryChannel(memories[mouseLocation.RowIndex].ToCSV());

            insertChannel(channelToCopy, mouseLocation.RowIndex);
        }

        /// <summary>
        /// Insert the given memory into the grid at the given location, and shift the following memories to later channels
        /// </summary>
        /// <param name="channelToInsert"></param>
        /// <param name="location"></param>
        private void insertChannel(MemoryChannel channelToInsert, int location)
        {
            int firstEmpty;

            if (location >= 0 && location < memories.Count)
            {
                // The search starts at location itself, so if the target slot is empty the loop
                // does nothing and the slot is simply replaced.
                firstEmpty = findFirstEmptyRow(location);

                if (firstEmpty != -1)
                {
                    // Channels from location up to the first empty slot shift down by one, and
                    // that empty slot is overwritten. Later channels keep their numbers, and the
                    // list length never changes. For example, inserting at 2 with the first empty
                    // slot at 5 moves 2..4 to 3..5.
                    for (int i = firstEmpty; i > location; i--)
                    {
                        memories[i] = memories[i - 1];
                        memories[i].channelNumber = (byte)(i + 1);
                    }

                    memories[location] = channelToInsert;
                    channelToInsert.channelNumber = (byte)(location + 1);

                    gridMemories.Refresh();
                    isDirty = true;
                }
                else
                {
                    MessageBox.Show("All of the memory channels are filled.", "ICOM7300 Memory Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Find the first empty row in the grid, starting at the given location
        /// </summary>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        private int findFirstEmptyRow(int startIndex)
        {
            for (int i = startIndex; i < memories.Count; i++)
            {
                if (memories[i].isEmpty)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Set context menus for memory active memory rows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            // This is stored for the context menu handlers, which run later and need the row that
            // was right-clicked.
            this.mouseLocation = e;

            if (e.RowIndex >= 0 && e.RowIndex < memories.Count && !memories[e.RowIndex].isEmpty)
            {
                e.ContextMenuStrip = ctxmnuGrid;
            }
            else
            {
                e.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Format empty cells
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // An empty channel is drawn as blank cells. Column 0, the channel number, is always
            // shown. The checkbox columns need a bool, because a string value there would raise a
            // DataError.
            if (e != null &&
                memories[e.RowIndex].isEmpty &&
                e.ColumnIndex > 0)
            {
                if (gridMemories.Columns[e.ColumnIndex].Name.Equals(chkSplit.Name, StringComparison.OrdinalIgnoreCase) ||
                    gridMemories.Columns[e.ColumnIndex].Name.Equals(chkDataMode.Name, StringComparison.OrdinalIgnoreCase) ||
                    gridMemories.Columns[e.ColumnIndex].Name.Equals(chkSplitDataMode.Name, StringComparison.OrdinalIgnoreCase))
                {
                    e.Value = false;
                }
                else
                { 
                    e.Value = "";
                }

                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// User wants to create a new memory list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isDirty)
            {
                DialogResult result = MessageBox.Show("Would you like to save your changes?", "ICOM7300 Memory Manager",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (result == DialogResult.Cancel)
                {
                    return;
                }

                if (result == DialogResult.Yes)
                {
                    if (!this.saveMemories())
                    {
                        return;
                    }
                }

            }

            memories = new List<MemoryChannel>();

            for (int i = 0; i < ICOM7300.MaxMemories; i++)
            {
                MemoryChannel newChannel = new MemoryChannel();

                newChannel.channelNumber = (byte)(i + 1);

                memories.Add(newChannel);
            }

            this.memoryChannelBindingSource.DataSource = memories;

            memoryChannelBindingSource.MoveFirst();

            isDirty = false;
        }

        /// <summary>
        /// Change the editing precision for certain tone combo cells
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // CurrentCell is the cell whose editor is being shown, so its column decides the
            // format.
            int currentIndex = gridMemories.CurrentCell.ColumnIndex;

            if (currentIndex == gridMemories.Columns["cboRepeaterToneFrequency"].Index ||
                currentIndex == gridMemories.Columns["cboToneSquelchFrequency"].Index ||
                currentIndex == gridMemories.Columns["cboSplitRepeaterToneFrequency"].Index ||
                currentIndex == gridMemories.Columns["cboSplitToneSquelchFrequency"].Index)
            {
                // Set the decimal format for select combo boxes
                (e.Control as ComboBox).FormatString = "N1";
            }
        }

        /// <summary>
        /// Move to the next cell - called from the enter key event
        /// Copied from:
        /// https://social.msdn.microsoft.com/Forums/vstudio/en-US/2e3a7ea1-a43d-4903-851e-974929a84e58/datagridview-how-to-move-next-cell-on-enter-key?forum=netfxwinforms
        /// 
        /// Renamed MoveNext to MoveToNextCell and fixed it for VS 2019
        /// </summary>
        /// <param name="cell"></param>
        private void MoveToNextCell(DataGridViewCell cell)
        {
            // With no list loaded there is no current cell to move from.
            if (cell == null)
            {
                return;
            }

            try
            {
                // This moves to the next visible column and wraps to the first column of the next
                // row. After the last row it goes back to row 0.
                // Columns are searched in display order here, as Mono's GetNextColumn and
                // GetFirstColumn always return null.
                IEnumerable<DataGridViewColumn> visibleColumns = gridMemories.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
                DataGridViewColumn nextColumn = visibleColumns.FirstOrDefault(c => c.DisplayIndex > gridMemories.Columns[cell.ColumnIndex].DisplayIndex);

                if (nextColumn != null)
                {
                    gridMemories.CurrentCell = gridMemories.Rows[cell.RowIndex].Cells[nextColumn.Index];
                }
                else
                {
                    nextColumn = visibleColumns.First();

                    if (cell.RowIndex < gridMemories.Rows.Count - 1)
                    {
                        gridMemories.CurrentCell = gridMemories.Rows[cell.RowIndex + 1].Cells[nextColumn.Index];
                    }
                    else
                    {
                        gridMemories.CurrentCell = gridMemories.Rows[0].Cells[nextColumn.Index];
                    }
                }

                gridMemories.CurrentCell.Selected = true;
            }
            catch (IndexOutOfRangeException theEx)
            {
                Console.WriteLine("IndexOutOfRangeException in MoveToNextCell() " + theEx.Message);
            }
        }

        /// <summary>
        /// Grid keydown event to allow moving to next cell and cancel the evetn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // currentCell is cleared so the KeyUp handler for the same key press does not move
                // a second time.
                this.MoveToNextCell(gridMemories.CurrentCell);
                this.currentCell = null;

                // Need to cancel the event
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                memoryChannelBindingSource.ResetCurrentItem();
                memoryChannelBindingSource.CancelEdit();
            }
        }

        /// <summary>
        /// Validate current cells in grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The row index maps straight to memories because the grid is bound to that list in
            // the same order.
            MemoryChannel memoryToEdit = memories[e.RowIndex];
            double newFreq = MemoryChannel.MinFrequencyMHz;

            if (gridMemories.Columns[e.ColumnIndex].Name.Equals(txtMemoryName.Name, StringComparison.OrdinalIgnoreCase))
            {
                string nameToCheck = e.FormattedValue.ToString();

                for (int i = 0; i < nameToCheck.Length; i++)
                {
                    var theChar = nameToCheck[i];

                    // Only printable ASCII from space to tilde is allowed. Any control or
                    // non-ASCII character rejects the edit.
                    if (theChar < ' ' || theChar > '~')
                    {
                        gridMemories.Rows[e.RowIndex].ErrorText = "Invalid character in memory name";
                        e.Cancel = true;
                        return;
                    }
                }

            }

            // Editing either the receive or transmit (split) frequency?
            if (gridMemories.Columns[e.ColumnIndex].Name.Equals(txtReceiveFrequency.Name, StringComparison.OrdinalIgnoreCase) ||
                gridMemories.Columns[e.ColumnIndex].Name.Equals(txtTransmitFrequency.Name, StringComparison.OrdinalIgnoreCase))
            {
                // is the value supposed to be empty?
                if (String.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    // If the memory is empty, we can skip the validation, otherwise, frequency must not be empty
                    if (!memoryToEdit.isEmpty)
                    {
                        gridMemories.Rows[e.RowIndex].ErrorText = "Frequency must not be empty";
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // Can the value be converted to a number at all?
                    if (!Double.TryParse(e.FormattedValue.ToString(), NumberStyles.Float, culture, out newFreq))
                    {
                        gridMemories.Rows[e.RowIndex].ErrorText = "Frequency must be numeric and between .03 MHz and 74.8 MHz";
                        e.Cancel = true;
                        return;
                    }

                    // is the number within the max and min parameters?
                    if (newFreq < MemoryChannel.MinFrequencyMHz || newFreq > MemoryChannel.MaxFrequencyMHz)
                    {
                        gridMemories.Rows[e.RowIndex].ErrorText = "Frequency must be between " + MemoryChannel.MinFrequencyMHz.ToString() +
                            "MHz and " + MemoryChannel.MaxFrequencyMHz.ToString() + "MHz";
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void gridMemories_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Reset any error messages
            gridMemories.Rows[e.RowIndex].ErrorText = String.Empty;

            // After an edit ends, Return's KeyDown goes to the editing control rather than the
            // grid, so KeyUp uses this saved cell to advance.
            currentCell = gridMemories.CurrentCell;
        }

        /// <summary>
        /// Grid key up event.
        /// Original version thanks to https://stackoverflow.com/questions/1354909/pressing-enter-to-move-to-next-line-in-datagridview
        /// Modified to use the <see cref="MoveToNextCell"/> function to prevent an error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // We need to check if its null to prevent an exception from being thrown
                if (currentCell == null)
                {
                    return;
                }

                MoveToNextCell(currentCell);
                this.currentCell = null;
            }
        }

        /// <summary>
        /// Set the dirty flag when a grid cell changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            isDirty = true;
        }

        /// <summary>
        /// On form closing, check if the grid is dirty, and save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDirty)
            {
                DialogResult result = MessageBox.Show("Would you like to save your changes before exiting?", "ICOM7300 Memory Manager",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                // If editing cell, cancel the edit
                this.gridMemories.CancelEdit();

                if (result == DialogResult.Yes)
                {
                    if (!this.saveMemories())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Should we save the new column layout?
            if (layoutChanged &&
                settings.LayoutSave != ApplicationSettings.LayoutSaveOption.DoNotSave)
            {
                if (settings.LayoutSave == ApplicationSettings.LayoutSaveOption.PromptSaveOnExit)
                {
                    DialogResult result = MessageBox.Show("Your column layout has changed.  Would you like to save your changes before exiting?",
                        "ICOM7300 Memory Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (result == DialogResult.Yes)
                    {
                        this.saveColumnLayout();
                    }
                }
                else
                {
                    this.saveColumnLayout();
                }
            }

            // The clock worker is cancelled and the form waits for it, so the radio port is closed
            // before the process ends. DoEvents keeps the UI responsive, and the loop checks once
            // a second.
            if (this.backgroundWorker.WorkerSupportsCancellation &&
                this.backgroundWorker.IsBusy)
            {
                Cursor.Current = Cursors.WaitCursor;
                Console.WriteLine("Cancelling background process");

                this.backgroundWorker.CancelAsync();

                // wait until the background process is complete, checking the status every second
                while (this.backgroundWorker.IsBusy)
                {
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }

                Cursor.Current = Cursors.Default;
                Console.WriteLine("Background process has stopped");
            }
        }

        /// <summary>
        /// Save the grid layout to the settings
        /// </summary>
        private void saveColumnLayout()
        {
            // This changes the settings list in place and rebuilds it from every grid column
            // before saving.
            List<ColumnProperties> theColumns = settings.Columns;
            theColumns.Clear();

            foreach (DataGridViewColumn column in gridMemories.Columns)
            {
                theColumns.Add(new ColumnProperties(column.Name, column.DisplayIndex, column.Width));
            }

            settings.Save();
        }

        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            insertChannel(new MemoryChannel(), this.memoryChannelBindingSource.Position);
        }

        /// <summary>
        /// Enable/disable the navigation buttons - from https://www.codeproject.com/Articles/30782/Get-Model-Entity-Position-During-DataGridView-Bind
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoryChannelBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            int currentPosition = this.memoryChannelBindingSource.Position;

            // Position can be -1 when the list is empty, or stale right after the list is
            // replaced, so it is range-checked before indexing.
            if (currentPosition < 0 || currentPosition > memories.Count - 1)
            {
                //Will be flagged if BindingSource.Position has returned invalid value or -1 
                this.btnInsertRow.Enabled = false;
                this.btnDeleteRow.Enabled = false;
                this.btnMoveDown.Enabled = false;
                this.btnMoveUp.Enabled = false;
            }
            else
            {
                this.btnInsertRow.Enabled = !memories[currentPosition].isEmpty;
                this.btnDeleteRow.Enabled = !memories[currentPosition].isEmpty;

                this.btnMoveDown.Enabled = (currentPosition < memories.Count - 1);
                this.btnMoveUp.Enabled = (currentPosition > 0);
            }

            // Write is only enabled here and is never disabled again once a list has been shown.
            if (memories.Count > 0)
            {
                writeToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Delete the current memory from the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            int currentPosition = this.memoryChannelBindingSource.Position;

            if (currentPosition >= 0 && currentPosition < memories.Count)
            {
                MemoryChannel newChannel = new MemoryChannel();

                newChannel.channelNumber = (byte)(currentPosition + 1);

                memories[currentPosition] = newChannel;

                gridMemories.Refresh();

                isDirty = true;
            }
        }

        /// <summary>
        /// Show the help file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ICOM 7300 Memory manager User Manual.chm");
        }

        /// <summary>
        /// Move the selected row up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            int currentPosition = this.memoryChannelBindingSource.Position;

            // This relies on btnMoveUp being enabled only when Position > 0, which
            // memoryChannelBindingSource_CurrentChanged enforces. At position 0 the index would be
            // -1.
            MemoryChannel tempChannel = memories[currentPosition - 1];

            memories[currentPosition - 1] = memories[currentPosition];
            memories[currentPosition] = tempChannel;

            // The two channels swap numbers as well as places, so every channel number still
            // equals its index plus one.
            memories[currentPosition].channelNumber = (byte)(currentPosition + 1);
            memories[currentPosition - 1].channelNumber = (byte)(currentPosition);

            gridMemories.Refresh();

            this.memoryChannelBindingSource.Position -= 1;

            isDirty = true;
        }

        /// <summary>
        /// Move the selected row down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            int currentPosition = this.memoryChannelBindingSource.Position;

            // This relies on btnMoveDown being enabled only below the last row.
            MemoryChannel tempChannel = memories[currentPosition + 1];

            memories[currentPosition + 1] = memories[currentPosition];
            memories[currentPosition] = tempChannel;

            memories[currentPosition].channelNumber = (byte)(currentPosition + 1);
            memories[currentPosition + 1].channelNumber = (byte)(currentPosition + 2);

            gridMemories.Refresh();

            this.memoryChannelBindingSource.Position += 1;

            isDirty = true;
        }

        /// <summary>
        /// Manage the drag drop event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = gridMemories.PointToClient(new Point(e.X, e.Y));

            rowIndexOfItemUnderMouseToDrop = gridMemories.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Effect == DragDropEffects.Move)
            {
                if (rowIndexOfItemUnderMouseToDrop < 0 || rowIndexOfItemUnderMouseToDrop >= memories.Count)
                {
                    if (MessageBox.Show("Do you want to delete the selected row(s)?", "ICOM7300 Memory Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                MoveSelectedRows(rowIndexOfItemUnderMouseToDrop);

                gridMemories.Refresh();

                this.memoryChannelBindingSource.Position = rowIndexOfItemUnderMouseToDrop;

                e.Effect = DragDropEffects.None;
                dragBoxFromMouseDown = Rectangle.Empty;
                isDirty = true;
            }
        }

        /// <summary>
        /// Move the selected rows to a different location
        /// Thanks to https://www.codeproject.com/Tips/1272395/Moving-Multiple-Rows-Within-a-Wind for this code
        /// </summary>
        /// <param name="destinationRow"></param>
        private void MoveSelectedRows(int destinationRow)
        {
            List<MemoryChannel> sourceRows = new List<MemoryChannel>();

            foreach (DataGridViewRow theRow in gridMemories.SelectedRows)
            {
                sourceRows.Add(memories[theRow.Index]);
            }

            int rowsAddedBeforeDestination = 0;

            // Each selected channel is located by channelNumber - 1, so all channel numbers must
            // match list positions when this runs. The loop at the end restores that rule.
            foreach(MemoryChannel source in sourceRows)
            {
                // A drop outside the grid blanks the dragged channels in place and keeps their
                // numbers. Nothing is removed, so the list keeps its length.
                if (destinationRow < 0 || destinationRow > ICOM7300.MaxMemories)
                {
                    memories[source.channelNumber - 1] = new MemoryChannel();
                    memories[source.channelNumber - 1].channelNumber = source.channelNumber;
                }
                else if (source.channelNumber - 1 > destinationRow)
                {
                    memories.Remove(source);
                    memories.Insert(destinationRow, source);
                }
                else
                {
                    // When moving down, each earlier insert-then-remove pair has already pulled
                    // the list up by one, so the destination is reduced by the number of rows
                    // already moved.
                    memories.Insert(destinationRow - rowsAddedBeforeDestination, source);
                    memories.Remove(source);

                    rowsAddedBeforeDestination++;
                }
            }

            // Renumbering is done last because the Insert and Remove calls above shift every
            // position.
            for (int i = 0; i < memories.Count; i++)
            {
                memories[i].channelNumber = (byte)(i + 1);
            }
        }

        private void gridMemories_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // If the mouse moves outside the rectangle, save the row, and start the drag/drop operation
                if (dragBoxFromMouseDown != Rectangle.Empty &&
                    !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    gridMemories.DoDragDrop(gridMemories.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }

        private void gridMemories_MouseDown(object sender, MouseEventArgs e)
        {
            // Get the index of the item the mouse is below.
            rowIndexFromMouseDown = gridMemories.HitTest(e.X, e.Y).RowIndex;

            // Mono never raises RowContextMenuStripNeeded, so the clicked row's menu is asked for
            // here and left on the grid, which shows it on the right-click.
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewRowContextMenuStripNeededEventArgs rowMenu = new DataGridViewRowContextMenuStripNeededEventArgs(rowIndexFromMouseDown);
                gridMemories_RowContextMenuStripNeeded(sender, rowMenu);
                gridMemories.ContextMenuStrip = rowMenu.ContextMenuStrip;
            }

            if (rowIndexFromMouseDown != -1)
            {
                // Remember the point where the mouse down occurred. 
                // The DragSize indicates the size that the mouse can move 
                // before a drag event should be started.
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
                                                               e.Y - (dragSize.Height / 2)),
                                                                dragSize);
            }
            else
            {
                // Reset the rectangle if the mouse is not over an item in the grid.
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        private void gridMemories_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void gridMemories_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!isLoading)
            {
                this.layoutChanged = true;
            }
        }

        private void gridMemories_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!isLoading)
            {
                this.layoutChanged = true;
            }
        }

        /// <summary>
        /// Anytime the grid changes, check if the frequency or name is empty, and see if we've changed an empty memory,
        /// in which case initialize it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridMemories_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row events arrive with RowIndex -1, and indexing memories with it would
            // throw.
            if (e.RowIndex == -1)
            {
                return;
            }

            // A committed edit changes the list; Mono never raises CurrentCellDirtyStateChanged.
            isDirty = true;

            MemoryChannel theItem = memories[e.RowIndex];

            // The first edit to an empty channel turns it into a real channel. The code gives it a
            // default name, and the frequency field that was not edited is filled from the one
            // that was, or from the minimum frequency. For example, typing 7.1 into the receive
            // column of empty channel 5 gives the name "CHAN-5" and 7.1 MHz for both receive and
            // transmit.
            if (theItem.isEmpty)
            {
                // A name the user types into an empty channel is kept; the "CHAN-n" default is
                // used only when another column was edited.
                if (!gridMemories.Columns[e.ColumnIndex].Name.Equals(txtMemoryName.Name, StringComparison.OrdinalIgnoreCase))
                {
                    theItem.memoryName = "CHAN-" + theItem.channelNumber.ToString();
                }

                if (gridMemories.Columns[e.ColumnIndex].Name.Equals(txtReceiveFrequency.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // The binding has already written the new receive value by the time
                    // CellValueChanged fires, so this copies the value the user just typed.
                    theItem.splitFrequencyMHZ = theItem.frequencyMHZ;
                }
                else if (gridMemories.Columns[e.ColumnIndex].Name.Equals(txtTransmitFrequency.Name, StringComparison.OrdinalIgnoreCase))
                {
                    theItem.frequencyMHZ = theItem.splitFrequencyMHZ;
                }
                else
                {
                    theItem.frequencyMHZ = MemoryChannel.MinFrequencyMHz;
                    theItem.splitFrequencyMHZ = MemoryChannel.MinFrequencyMHz;
                }

                // MUST be last:
                theItem.isEmpty = false;
            }
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="ICOM7300"/> object
        /// </summary>
        /// <returns></returns>
        private ICOM7300 initializeRadio()
        {
            // A new port object is built for each operation from the current settings, so changes
            // in the radio settings dialog take effect on the next read or write.
            ICOM7300 theRadio = new ICOM7300(settings.COMPort, settings.BaudRate, settings.CIVAddress);

            theRadio.dataBits = settings.DataBits;
            theRadio.parity = settings.Parity;
            theRadio.stopBits = settings.StopBits;
            theRadio.handshake = settings.HandShake;

            theRadio.DTREnable = settings.DTREnable;
            theRadio.RTSEnable = settings.RTSEnable;

            return theRadio;
        }
    }
}
