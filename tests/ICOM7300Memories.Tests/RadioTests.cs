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
    /// Talks to the IC-7300 stand-in that tests/run.sh starts on /dev/ttyUSB7300.
    /// </summary>
    public class RadioTests
    {
        const string Port = "/dev/ttyUSB7300";

        static ICOM7300 OpenRadio(byte address = 0x94)
        {
            ICOM7300 radio = new ICOM7300(Port, 19200, address);
            radio.open();
            return radio;
        }

        static string StandInLog()
        {
            using (FileStream log = new FileStream(Environment.GetEnvironmentVariable("IC7300_STUB_LOG") ?? "/tmp/ic7300-stub.log",
                FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new StreamReader(log).ReadToEnd();
            }
        }

        static ApplicationSettings RadioSettings()
        {
            ApplicationSettings settings = Private.FreshSettings();
            settings.COMPort = Port;
            return settings;
        }

        [Fact]
        public void ChannelsWrittenToTheRadioReadBackEqual()
        {
            List<MemoryChannel> written = new List<MemoryChannel>
            {
                new MemoryChannel("7,True,SELECT_2,7074000,USB,FILTER_2,True,TONE,88.5,127.3,7076500,LSB,FILTER_3,False,TSQL,254.1,67.0,FT8 40m"),
                new MemoryChannel("8,False,OFF,0,AM,FILTER_1,False,OFF,67.0,67.0,0,AM,FILTER_1,False,OFF,67.0,67.0,"),
                new MemoryChannel("99,False,SELECT_3,52525000,FM,FILTER_1,False,TSQL,100.0,103.5,52525000,FM,FILTER_1,False,OFF,67.0,67.0,6m simplex"),
            };

            using (ICOM7300 radio = OpenRadio())
            {
                List<int> reported = new List<int>();
                // RecordCompleted is raised once per written channel, in list order, so the
                // numbers must come back as 7, 8, 99.
                radio.RecordCompleted += (sender, e) => reported.Add(e.CompletedRecordNumber);
                radio.writeMemoryList(written);
                Assert.Equal(new[] { 7, 8, 99 }, reported);

                foreach (MemoryChannel channel in written)
                {
                    MemoryChannel read = radio.readMemoryChannel(channel.channelNumber);
                    // For a channel that reads back empty, only emptiness is compared, not its
                    // fields.
                    Assert.Equal(channel.isEmpty, read.isEmpty);
                    if (!channel.isEmpty)
                    {
                        // The name comes back padded to ten characters, as "FT8 40m" becomes "FT8
                        // 40m   "; it is the last CSV field, so TrimEnd removes just that padding.
                        Assert.Equal(channel.ToCSV(), read.ToCSV().TrimEnd());
                    }
                }
            }
        }

        [Fact]
        public void RadioAnswersWithItsAddress()
        {
            using (ICOM7300 radio = OpenRadio())
            {
                Assert.Equal(0x94, radio.getRadioAddress());
            }
        }

        [Fact]
        public void TimeAndDateReachTheRadio()
        {
            using (ICOM7300 radio = OpenRadio())
            {
                radio.SetTime(13, 45);
                radio.SetDate(12, 14, 26);
            }

            // The log is read after the using block, once the radio has been disposed.
            string log = StandInLog();
            Assert.Contains("time set to 13:45", log);
            // The arguments to SetDate are taken as month, day and two-digit year, as the logged
            // date shows.
            Assert.Contains("date set to 2026-12-14", log);
        }

        [Fact]
        public void AnAddressTheRadioDoesNotAnswerFails()
        {
            using (ICOM7300 radio = OpenRadio(0x5E))
            {
                // With no radio at this address, both a query and a channel read throw rather than
                // return null.
                Assert.Throws<ICOM7300Exception>(() => radio.getRadioAddress());
                Assert.Throws<ICOM7300Exception>(() => radio.readMemoryChannel(1));
            }
        }

        [Fact]
        public void AClosedPortIsReportedAsTheCodeSays()
        {
            // The radio is never opened: address and write requests throw, while a channel read
            // returns null.
            using (ICOM7300 radio = new ICOM7300(Port, 19200, 0x94))
            {
                Assert.Throws<ICOM7300Exception>(() => radio.getRadioAddress());
                Assert.Throws<ICOM7300Exception>(() => radio.writeMemoryList(new List<MemoryChannel>()));
                Assert.Null(radio.readMemoryChannel(1));
            }

            // A port that does not exist makes open() throw.
            Assert.Throws<ICOM7300Exception>(() => new ICOM7300("/dev/ttyUSB7399", 19200, 0x94).open());
        }

        [Fact]
        public void WriteMemoryThenReadMemoryFillsTheGridFromTheRadio()
        {
            RadioSettings();
            using (frmMain form = new frmMain())
            {
                form.Show();
                Private.Click(form, "newToolStripMenuItem_Click");
                List<MemoryChannel> memories = Private.Get<List<MemoryChannel>>(form, "memories");
                // Index 2 holds channel 3, the only one given content before writing.
                memories[2] = new MemoryChannel("3,False,OFF,14074000,USB,FILTER_1,True,OFF,67.0,67.0,14074000,USB,FILTER_1,True,OFF,67.0,67.0,FT8 20m");
                // Writing shows one warning first, and OK lets the write go ahead.
                Private.WithModal(() => Private.Click(form, "writeToolStripMenuItem_Click"),
                    warning => warning.DialogResult = DialogResult.OK);

                // Unsaved edits are offered for saving first, as New and Open do; Cancel keeps them.
                Private.Click(form, "newToolStripMenuItem_Click");
                // Marking the list dirty makes Read ask about saving first; Cancel stops the read,
                // so index 2 stays empty from the second New.
                Private.Set(form, "isDirty", true);
                Private.WithModal(() => Private.Click(form, "readMemoriesToolStripMenuItem_Click"),
                    ask => ask.DialogResult = DialogResult.Cancel);
                Assert.True(Private.Get<List<MemoryChannel>>(form, "memories")[2].isEmpty);
                // No discards the unsaved edits and reads all channels from the radio.
                Private.WithModal(() => Private.Click(form, "readMemoriesToolStripMenuItem_Click"),
                    ask => ask.DialogResult = DialogResult.No);
                Assert.False(Private.Get<bool>(form, "isDirty"));

                // The field is read again instead of reusing the earlier reference.
                memories = Private.Get<List<MemoryChannel>>(form, "memories");
                Assert.Equal(99, memories.Count);
                // Channel 3 comes back from the radio with its name padded to ten characters,
                // while channel 4 was never written and reads as empty.
                Assert.Equal("FT8 20m   ", memories[2].memoryName);
                Assert.True(memories[3].isEmpty);
                Assert.Equal(99, Private.Get<DataGridView>(form, "gridMemories").Rows.Count);
            }
        }

        [Fact]
        public void ReadMemoryFromAPortThatIsNotThereShowsTheError()
        {
            // The form is neither shown nor given a new list, so the list stays empty after the
            // failed read.
            RadioSettings().COMPort = "/dev/ttyUSB7399";
            using (frmMain form = new frmMain())
            {
                Private.WithModal(() => Private.Click(form, "readMemoriesToolStripMenuItem_Click"), box =>
                {
                    Assert.Equal("ICOM7300 Memory Manager", box.Text);
                    box.DialogResult = DialogResult.OK;
                });
                Assert.Empty(Private.Get<List<MemoryChannel>>(form, "memories"));
            }
        }

        [Fact]
        public void SettingsTestTurnsGreenForTheRadiosAddressAndRedForAnother()
        {
            RadioSettings();
            using (dlgRadioSettings dialog = new dlgRadioSettings())
            {
                dialog.Show();
                Assert.Contains(Port, Private.Get<ComboBox>(dialog, "lstPorts").Items.Cast<string>());
                Private.Get<ComboBox>(dialog, "lstPorts").SelectedItem = Port;
                Button test = Private.Get<Button>(dialog, "btnTest");

                Private.Click(dialog, "btnTest_Click");
                Assert.Equal(Color.LightGreen, test.BackColor);

                Private.Get<NumericUpDown>(dialog, "numCIVAddress").Value = 0x5E;
                Private.WithModal(() => Private.Click(dialog, "btnTest_Click"), box => box.DialogResult = DialogResult.OK);
                Assert.Equal(Color.Red, test.BackColor);
            }
        }

        [Fact]
        public void DetectFindsABaudRateAndOkSavesTheSettings()
        {
            // The starting rate of 4800 differs from what Detect is expected to select, so the
            // selection proves Detect changed it.
            RadioSettings().BaudRate = 4800;
            using (dlgRadioSettings dialog = new dlgRadioSettings())
            {
                dialog.Show();
                Private.Get<ComboBox>(dialog, "lstPorts").SelectedItem = Port;
                // Detect ends with one message box and leaves 115200 selected.
                Private.WithModal(() => Private.Click(dialog, "btnDetect_Click"), box => box.DialogResult = DialogResult.OK);
                Assert.Equal("115200", Private.Get<ComboBox>(dialog, "lstBaudRate").SelectedItem);

                Private.Get<CheckBox>(dialog, "chkDTR").Checked = true;
                Private.Click(dialog, "btnOK_Click");
            }

            // Reloading proves OK wrote the file, not just the instance in memory.
            ApplicationSettings settings = Private.ReloadSettings();
            Assert.Equal(Port, settings.COMPort);
            Assert.Equal(115200, settings.BaudRate);
            Assert.True(settings.DTREnable);
        }

        [Fact]
        public void ClockIsSetOnStartupAtTheNextMinute()
        {
            ApplicationSettings settings = RadioSettings();
            settings.SetClockOnStartup = true;
            settings.UseUTCTime = true;
            // Showing the form with SetClockOnStartup starts the background worker, which sets the
            // clock at the next minute boundary.
            using (frmMain form = new frmMain())
            {
                form.Show();
                System.ComponentModel.BackgroundWorker worker = Private.Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker");
                // Up to 75 seconds allows a full minute's wait; DoEvents lets the completion event
                // run on this thread, since IsBusy stays true until it has been raised.
                DateTime deadline = DateTime.Now.AddSeconds(75);
                while (worker.IsBusy && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.False(worker.IsBusy);
            }

            // With UseUTCTime set, the logged time is UTC; this assumes the test ends within the
            // minute the radio was set to.
            DateTime now = DateTime.UtcNow;
            string log = StandInLog();
            Assert.Contains(now.ToString("'time set to 'HH:mm"), log);
            Assert.Contains(now.ToString("'date set to 'yyyy-MM-dd"), log);
        }
    }
}
