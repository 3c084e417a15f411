/*
 * Exercises the memory grid of a shown main form by calling its private event handlers directly
 * and checking the resulting channel list. xUnit builds a new GridTests for each test, so every
 * test starts from fresh settings and a form on which New has made 99 empty channels, and Dispose
 * clears the form's isDirty flag before disposing it. The helpers read the form's private memories
 * list, fill channels, edit cells through the grid's own editing control and right-click rows, so
 * validation and renumbering run through the same handlers a user's actions reach.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ICOM7300Memories.Tests
{
    /// <summary>
    /// File and grid jobs through frmMain's own handlers.
    /// </summary>
    public class GridTests : IDisposable
    {
        readonly frmMain form;
        readonly DataGridView grid;

        public GridTests()
        {
            Private.FreshSettings();
            form = new frmMain();
            form.Show();
            grid = Private.Get<DataGridView>(form, "gridMemories");
            // New is clicked here so each test starts with 99 empty channels; without it the grid
            // has no rows, as the second form in the Enter test shows.
            Private.Click(form, "newToolStripMenuItem_Click");
        }

        public void Dispose()
        {
            // Tests leave unsaved edits behind, and clearing isDirty means the form holds no
            // changes to ask about when it is disposed.
            Private.Set(form, "isDirty", false);
            form.Dispose();
        }

        /// <summary>
        /// The form's own list is read again on each use, so assigning to its elements changes the
        /// channels the grid is bound to.
        /// </summary>
        List<MemoryChannel> Memories => Private.Get<List<MemoryChannel>>(form, "memories");

        /// <summary>
        /// Labels the first count channels as number and name, leaving the name out of empty
        /// channels, so an empty channel 2 reads "2:".
        /// </summary>
        string[] Names(int count) => Memories.Take(count).Select(c => c.channelNumber + ":" + (c.isEmpty ? "" : c.memoryName)).ToArray();

        /// <summary>Channels 1-3 are A, B, C; the rest are empty.</summary>
        void FillABC()
        {
            for (int i = 0; i < 3; i++)
            {
                // Each channel is built at 7,100,000 Hz. Nothing here sets isDirty, which is why
                // the New test sets it itself, and Refresh makes the grid redraw the replaced
                // rows.
                Memories[i] = MemoryChannelTests.Channel(i + 1, "ABC".Substring(i, 1));
            }
            grid.Refresh();
        }

        ContextMenuStrip RightClick(int row)
        {
            // The click point is 5 pixels inside the client rectangle of the row's column-1 cell.
            Rectangle cell = grid.GetCellDisplayRectangle(1, row, false);
            Private.Call(form, "gridMemories_MouseDown", grid, new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0));
            // The handler sets the grid's context menu according to the clicked row, so whatever
            // it left there is returned: null for an empty channel, ctxmnuGrid for a filled one.
            return grid.ContextMenuStrip;
        }

        bool Edit(int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit creates the editing control that the next line writes into.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // EndEdit returns false when the form's validation refuses the text; the cell then
            // stays in edit mode and the row's ErrorText is set.
            return grid.EndEdit();
        }

        [Fact]
        public void NewMakes99EmptyChannelsAndAsksToSaveChangesFirst()
        {
            Assert.Equal(Enumerable.Range(1, 99), Memories.Select(c => (int)c.channelNumber));
            Assert.All(Memories, c => Assert.True(c.isEmpty));
            Assert.Equal(99, grid.Rows.Count);

            FillABC();
            Private.Set(form, "isDirty", true);
            // With unsaved changes, New asks first, and Cancel leaves the channels as they were.
            Private.WithModal(() => Private.Click(form, "newToolStripMenuItem_Click"), ask => ask.DialogResult = DialogResult.Cancel);
            Assert.Equal("A", Memories[0].memoryName);

            // No discards the changes without saving, empties channel 1 and clears isDirty.
            Private.WithModal(() => Private.Click(form, "newToolStripMenuItem_Click"), ask => ask.DialogResult = DialogResult.No);
            Assert.True(Memories[0].isEmpty);
            Assert.False(Private.Get<bool>(form, "isDirty"));
        }

        [Fact]
        public void SaveThenOpenShowsTheSameChannels()
        {
            // A new GUID file name under the temp folder keeps this file apart from any earlier
            // run's file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mem");
            Assert.True(Edit(0, "txtReceiveFrequency", "1.805"));
            Assert.True(Edit(0, "txtMemoryName", "TOP BAND"));
            // The tone is set on the channel object, not through the grid, and it must still
            // survive the save and the open.
            Memories[0].repeaterToneFrequency = 88.5f;
            // FileDialog answers the save dialog with this path. Saving clears isDirty, which also
            // lets the New below run without a prompt.
            Private.WithModal(() => Private.Click(form, "saveToolStripMenuItem_Click"), Private.FileDialog(path));
            Assert.False(Private.Get<bool>(form, "isDirty"));

            Private.Click(form, "newToolStripMenuItem_Click");
            Private.WithModal(() => Private.Click(form, "openToolStripMenuItem_Click"), Private.FileDialog(path));

            Assert.Equal("1:TOP BAND", Names(1)[0]);
            Assert.Equal(1805000, Memories[0].frequency);
            Assert.Equal(88.5f, Memories[0].repeaterToneFrequency);
            // Six decimals show the frequency down to the hertz: 1805000 Hz is 1.805000 MHz.
            Assert.Equal("1.805000", grid.Rows[0].Cells["txtReceiveFrequency"].FormattedValue);
            // The opened file gives 99 channels, though only one of them was filled.
            Assert.Equal(99, Memories.Count);
        }

        [Fact]
        public void FirstEditOfAnEmptyChannelMakesItARealOne()
        {
            // Row 4 is channel 5.
            Assert.True(Edit(4, "txtReceiveFrequency", "7.1"));

            MemoryChannel channel = Memories[4];
            Assert.False(channel.isEmpty);
            // A channel made real by its first edit gets the name CHAN- plus its number, and its
            // split frequency follows the typed receive frequency: 7.1 MHz gives 7100000 Hz.
            Assert.Equal("CHAN-5", channel.memoryName);
            Assert.Equal(7100000, channel.splitFrequency);
            Assert.True(Private.Get<bool>(form, "isDirty"));

            // Editing only the name of empty channel 7 leaves its frequency at 30000 Hz, the same
            // value that out-of-range CSV frequencies become.
            Assert.True(Edit(6, "txtMemoryName", "My name"));
            Assert.Equal("My name", Memories[6].memoryName);
            Assert.Equal(30000, Memories[6].frequency);
        }

        [Fact]
        public void BadCellValuesShowTheRowErrorAndAreNotTaken()
        {
            FillABC();
            // "80" (80 MHz), text that is not a number and empty text must each be refused without
            // reaching the channel.
            foreach (string bad in new[] { "80", "abc", "" })
            {
                Assert.False(Edit(0, "txtReceiveFrequency", bad));
                Assert.NotEqual("", grid.Rows[0].ErrorText);
                // CancelEdit is needed because a refused EndEdit keeps the cell in edit mode, and
                // the next Edit must start from a clean cell.
                grid.CancelEdit();
                Assert.Equal(7100000, Memories[0].frequency);
            }

            // The é is not accepted in a memory name; the CSV test shows the same character being
            // dropped.
            Assert.False(Edit(1, "txtMemoryName", "Caf\u00e9"));
            Assert.Equal("Invalid character in memory name", grid.Rows[1].ErrorText);
            grid.CancelEdit();
            Assert.Equal("B", Memories[1].memoryName);

            Assert.True(Edit(1, "txtMemoryName", "B2"));
            // An accepted edit clears the error text that the refused edit left on the row.
            Assert.Equal("", grid.Rows[1].ErrorText);
        }

        [Fact]
        public void EnterMovesToTheNextCellAndWrapsToTheNextRow()
        {
            grid.CurrentCell = grid.Rows[0].Cells["txtReceiveFrequency"];
            // Enter moves to the next column, which after the receive frequency is the split
            // checkbox.
            Private.Call(form, "gridMemories_KeyDown", grid, new KeyEventArgs(Keys.Return));
            Assert.Equal("chkSplit", grid.Columns[grid.CurrentCell.ColumnIndex].Name);

            grid.CurrentCell = grid.Rows[0].Cells["cboSplitToneSquelchFrequency"];
            Private.Call(form, "gridMemories_KeyDown", grid, new KeyEventArgs(Keys.Return));
            // From cboSplitToneSquelchFrequency, Enter wraps to column 0 of the next row;
            // CurrentCellAddress is given as (column, row).
            Assert.Equal(new Point(0, 1), grid.CurrentCellAddress);

            // A form on which New was never clicked has no rows, and Enter must then leave the
            // current cell null instead of failing.
            using (frmMain noList = new frmMain())
            {
                noList.Show();
                DataGridView noCells = Private.Get<DataGridView>(noList, "gridMemories");
                Private.Call(noList, "gridMemories_KeyDown", noCells, new KeyEventArgs(Keys.Return));
                Assert.Null(noCells.CurrentCell);
            }
        }

        [Fact]
        public void ContextMenuInsertCloneAndDeleteRenumberChannels()
        {
            FillABC();
            // Right-clicking an empty channel brings up no menu.
            Assert.Null(RightClick(5));

            Assert.Same(Private.Get<ContextMenuStrip>(form, "ctxmnuGrid"), RightClick(1));
            // Insert puts an empty channel at the clicked row and moves the channels below it down
            // one number each.
            Private.Click(form, "insertToolStripMenuItem_Click");
            Assert.Equal(new[] { "1:A", "2:", "3:B", "4:C", "5:" }, Names(5));

            RightClick(0);
            // Cloning channel 1 fills channel 2, the empty channel just inserted, while B and C
            // keep channels 3 and 4.
            Private.Click(form, "cloneToolStripMenuItem_Click");
            Assert.Equal(new[] { "1:A", "2:A", "3:B", "4:C", "5:" }, Names(5));
            // The copy is a separate object, so a later edit to one channel does not change the
            // other.
            Assert.NotSame(Memories[0], Memories[1]);

            RightClick(3);
            Private.Click(form, "deleteToolStripMenuItem_Click");
            // Deleting C leaves channel 4 empty, and the deletion marks the form dirty.
            Assert.Equal(new[] { "1:A", "2:A", "3:B", "4:", "5:" }, Names(5));
            Assert.True(Private.Get<bool>(form, "isDirty"));
        }

        [Fact]
        public void NavigatorButtonsInsertDeleteAndMoveTheCurrentRow()
        {
            FillABC();
            // The binding source's Position is the current row that the navigator buttons act on.
            BindingSource position = Private.Get<BindingSource>(form, "memoryChannelBindingSource");

            position.Position = 1;
            Private.Click(form, "btnInsertRow_Click");
            Assert.Equal(new[] { "1:A", "2:", "3:B", "4:C" }, Names(4));

            position.Position = 2;
            // Move Up swaps B with the empty channel above it, renumbers both and keeps B current
            // at position 1.
            Private.Click(form, "btnMoveUp_Click");
            Assert.Equal(new[] { "1:A", "2:B", "3:", "4:C" }, Names(4));
            Assert.Equal(1, position.Position);

            Private.Click(form, "btnMoveDown_Click");
            // The two moves carry B from channel 2 to channel 4, one swap with its neighbour each,
            // and the position follows it to 3.
            Private.Click(form, "btnMoveDown_Click");
            Assert.Equal(new[] { "1:A", "2:", "3:C", "4:B" }, Names(4));
            Assert.Equal(3, position.Position);

            position.Position = 0;
            // The navigator's delete empties channel 1 in place rather than removing it, so C and
            // B stay at 3 and 4.
            Private.Click(form, "btnDeleteRow_Click");
            Assert.Equal(new[] { "1:", "2:", "3:C", "4:B" }, Names(4));
        }

        [Fact]
        public void DraggedRowsMoveToTheDropRowOrAreDeletedOutsideTheGrid()
        {
            FillABC();
            // The drop handler takes the rows to move from the grid's selection, since these
            // DragEventArgs carry no data.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            grid.ClearSelection();
            grid.Rows[2].Selected = true;
            Rectangle target = grid.GetCellDisplayRectangle(1, 0, false);
            // The event takes screen coordinates, so the target cell's client point is converted;
            // the drop lands in row 0.
            Point drop = grid.PointToScreen(new Point(target.X + 5, target.Y + 5));
            Private.Call(form, "gridMemories_DragDrop", grid, new DragEventArgs(null, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
            // Dropping C on channel 1 puts it there and shifts A and B down one number, and the
            // list still holds 99 channels.
            Assert.Equal(new[] { "1:C", "2:A", "3:B", "4:" }, Names(4));
            Assert.Equal(99, Memories.Count);

            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            // A point above and to the left of the grid counts as a drop outside it, which asks
            // before deleting; Yes empties channel 2, which held A.
            Point outside = grid.PointToScreen(new Point(-50, -50));
            Private.WithModal(() => Private.Call(form, "gridMemories_DragDrop", grid,
                new DragEventArgs(null, 0, outside.X, outside.Y, DragDropEffects.Move, DragDropEffects.Move)),
                ask => ask.DialogResult = DialogResult.Yes);
            Assert.Equal(new[] { "1:C", "2:", "3:B", "4:" }, Names(4));
        }

        [Fact]
        public void ClosingWithUnsavedChannelsOffersToSave()
        {
            // An accepted edit marks the form dirty, so closing it must prompt.
            Assert.True(Edit(0, "txtMemoryName", "UNSAVED"));

            Private.WithModal(() => form.Close(), ask => ask.DialogResult = DialogResult.Cancel);
            // Cancel on the save prompt stops the close and leaves the form shown, while No below
            // closes it without saving.
            Assert.True(form.Visible);

            Private.WithModal(() => form.Close(), ask => ask.DialogResult = DialogResult.No);
            Assert.False(form.Visible);
        }
    }
}
