/*
 * Drives the main form through its menus and private handlers to check its start-up layout, the
 * options dialog, saving and resetting of the grid's column layout, the About box and the user
 * manual. The settings tests start from FreshSettings and read the settings file back at the end,
 * so they check what reached disk and not only the shared instance. Parallel runs are turned off
 * because the settings are one static instance kept in one per-user file, and one test changes the
 * current directory and an environment variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ICOM7300Memories.Tests
{
    public class FormTests
    {
        [Fact]
        public void MainFormOpensWithMenusGridAndNavigator()
        {
            Private.FreshSettings();
            using (frmMain form = new frmMain())
            {
                form.Show();
                Application.DoEvents();

                MenuStrip menu = Private.Get<MenuStrip>(form, "mnuMain");
                // The menu bar must hold exactly these three top-level items in this order, with
                // File's mnemonic ampersand kept in its text.
                Assert.Equal(new[] { "&File", "Radio", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(18, Private.Get<DataGridView>(form, "gridMemories").Columns.Count);
                // A null Image here would leave the navigator button without an icon.
                Assert.NotNull(Private.Get<BindingNavigator>(form, "navMemories").Items["btnMoveUp"].Image);
                Assert.NotNull(Private.Get<BindingNavigator>(form, "navMemories").Items["btnInsertRow"].Image);
            }
        }

        [Fact]
        public void OptionsAreSavedReadBackAndAppliedToTheGrid()
        {
            Private.FreshSettings();
            using (frmMain form = new frmMain())
            {
                form.Show();
                // WithModal runs the first action and hands the modal dialog it opens to the
                // second, which fills in the options and closes the dialog with OK.
                Private.WithModal(() => Private.Click(form, "propertiesToolStripMenuItem_Click"), dialog =>
                {
                    Private.Get<CheckBox>(dialog, "chkLockGridLayout").Checked = true;
                    Private.Get<CheckBox>(dialog, "chkSetClock").Checked = true;
                    Private.Get<CheckBox>(dialog, "chkUseUTCTime").Checked = true;
                    Private.Get<RadioButton>(dialog, "radDoNotSave").Checked = true;
                    Private.Get<Button>(dialog, "btnOK").PerformClick();
                });

                DataGridView grid = Private.Get<DataGridView>(form, "gridMemories");
                // A locked layout shows on the grid as columns that can be neither reordered nor
                // resized.
                Assert.False(grid.AllowUserToOrderColumns);
                Assert.All(grid.Columns.Cast<DataGridViewColumn>(), c => Assert.Equal(DataGridViewTriState.False, c.Resizable));
            }

            // Reading the file again, rather than using the shared instance, shows that OK wrote
            // the options to disk.
            ApplicationSettings settings = Private.ReloadSettings();
            Assert.True(settings.LockGridLayout && settings.SetClockOnStartup && settings.UseUTCTime);
            Assert.Equal(ApplicationSettings.LayoutSaveOption.DoNotSave, settings.LayoutSave);
        }

        [Fact]
        public void ResetGridLayoutRestoresTheDesignerOrderOnlyAfterConfirming()
        {
            // FreshSettings returns the settings the form will use, so this saved entry moves
            // txtMemoryName to display position 2 before the form starts; its designer position is
            // 4, as the final check that every DisplayIndex equals Index shows.
            Private.FreshSettings().Columns.Add(new ColumnProperties("txtMemoryName", 2, 150));
            using (frmMain form = new frmMain())
            {
                form.Show();
                DataGridView grid = Private.Get<DataGridView>(form, "gridMemories");
                Assert.NotEqual(4, grid.Columns["txtMemoryName"].DisplayIndex);

                // Declining the warning keeps the layout, and the dialog's other changes are saved.
                Private.WithModal(() => Private.Click(form, "propertiesToolStripMenuItem_Click"), dialog =>
                {
                    Private.Get<CheckBox>(dialog, "chkResetGrid").Checked = true;
                    Private.Get<CheckBox>(dialog, "chkSetClock").Checked = true;
                    Private.Get<Button>(dialog, "btnOK").PerformClick();
                }, decline => decline.DialogResult = DialogResult.Cancel);
                Assert.NotEqual(4, grid.Columns["txtMemoryName"].DisplayIndex);
                Assert.True(ApplicationSettings.Instance.SetClockOnStartup);

                // This time the warning that OK brings up is answered by the third argument with
                // OK, which puts every column back at its designer position.
                Private.WithModal(() => Private.Click(form, "propertiesToolStripMenuItem_Click"), dialog =>
                {
                    Private.Get<CheckBox>(dialog, "chkResetGrid").Checked = true;
                    Private.Get<Button>(dialog, "btnOK").PerformClick();
                }, confirm => confirm.DialogResult = DialogResult.OK);

                Assert.All(grid.Columns.Cast<DataGridViewColumn>(), c => Assert.Equal(c.Index, c.DisplayIndex));
            }
            // A confirmed reset also empties the saved column list, so no stored layout is left in
            // the file.
            Assert.Empty(Private.ReloadSettings().Columns);
        }

        [Fact]
        public void ColumnLayoutIsSavedOnExitAndAppliedAtTheNextStart()
        {
            // With SaveOnExit, closing the form writes the layout without any dialog for the test
            // to answer.
            Private.FreshSettings().LayoutSave = ApplicationSettings.LayoutSaveOption.SaveOnExit;
            using (frmMain form = new frmMain())
            {
                form.Show();
                DataGridView grid = Private.Get<DataGridView>(form, "gridMemories");
                grid.Columns["txtMemoryName"].Width = 173;
                form.Close();
            }

            // Single fails if the saved list holds txtMemoryName twice or not at all.
            ColumnProperties saved = Private.ReloadSettings().Columns.Single(c => c.Name == "txtMemoryName");
            Assert.Equal(173, saved.Width);
            // A second form built after the save must apply the stored width of 173 when it is
            // shown.
            using (frmMain form = new frmMain())
            {
                form.Show();
                Assert.Equal(173, Private.Get<DataGridView>(form, "gridMemories").Columns["txtMemoryName"].Width);
            }
        }

        [Fact]
        public void ColumnLayoutIsNotSavedWhenTheOptionSaysDoNotSave()
        {
            Private.FreshSettings().LayoutSave = ApplicationSettings.LayoutSaveOption.DoNotSave;
            using (frmMain form = new frmMain())
            {
                form.Show();
                Private.Get<DataGridView>(form, "gridMemories").Columns["txtMemoryName"].Width = 173;
                form.Close();
            }

            // With DoNotSave, closing the form leaves no column layout in the settings file.
            Assert.Empty(Private.ReloadSettings().Columns);
        }

        [Fact]
        public void AboutShowsTheProgramNameAndVersion()
        {
            using (frmMain form = new frmMain())
            {
                string shown = null;
                Private.WithModal(() => Private.Click(form, "aboutToolStripMenuItem_Click"), dialog =>
                {
                    shown = Private.Get<Label>(dialog, "lblProduct").Text + " " + Private.Get<Label>(dialog, "lblVersion").Text;
                    Private.Get<Button>(dialog, "btnOK").PerformClick();
                });
                // The expected text joins the product name, the word Version and the assembly
                // version, as dlgAbout builds its two labels.
                Assert.Equal("ICOM 7300 Memory Manager Version 1.0.0.0", shown);
            }
        }

        [Fact]
        public void UserManualOpensTheManualBesideTheProgram()
        {
            // The manual is expected in the folder that holds the program's assembly.
            string folder = Path.GetDirectoryName(typeof(frmMain).Assembly.Location);
            string record = Path.GetTempFileName();
            string viewer = record + ".sh";
            // The viewer script writes its first argument into the record file; GetTempFileName
            // already created that file empty, so a length above zero shows the viewer has run.
            File.WriteAllText(viewer, "#!/bin/sh\nprintf '%s' \"$1\" > " + record + "\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            string directory = Environment.CurrentDirectory;
            // The form is expected to start the viewer named by MONO_HELP_VIEWER, and the current
            // directory is moved to the program folder so a relative manual path resolves there.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Environment.CurrentDirectory = folder;
            try
            {
                using (frmMain form = new frmMain())
                {
                    Private.Click(form, "userManualToolStripMenuItem_Click");
                }
                // The viewer runs as a separate process, so the test polls up to 50 times at 100
                // ms, about five seconds, for the record to fill.
                for (int i = 0; i < 50 && new FileInfo(record).Length == 0; i++)
                {
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // The directory and the variable are put back even when the test fails, because
                // later tests in the same run share both.
                Environment.CurrentDirectory = directory;
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            }

            // If the viewer never ran, the record is empty, Path.Combine returns the folder itself
            // and File.Exists is false for a folder, so the assertion fails.
            Assert.True(File.Exists(Path.Combine(folder, File.ReadAllText(record))));
        }
    }
}
