/*
 * A modal dialog that edits the serial link settings for the radio: CI-V address, COM port, baud
 * rate, data bits, parity, stop bits, handshake, DTR and RTS. The constructor fills the controls
 * from the shared ApplicationSettings singleton, and the get methods read the controls back as
 * typed values. OK copies those values into the settings object and saves it. Test opens an
 * ICOM7300 link with the dialog's values and colors its button by whether the radio answers with
 * the expected address, and Detect repeats that probe at each listed baud rate. Changing any
 * parameter resets the Test color so an old result does not stay on screen.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;

namespace ICOM7300Memories
{
    public class dlgRadioSettings : Form
    {
        /// <summary>
        /// Shared singleton, read when the dialog is built; within this dialog it is written only
        /// in btnOK_Click, so Cancel leaves it untouched.
        /// </summary>
        private ApplicationSettings settings;
        /// <summary>
        /// Container that owns the tooltip component; released in Dispose.
        /// </summary>
        private IContainer components;
        private Button btnCancel;
        private Label lblCIVAddress;
        /// <summary>
        /// Hexadecimal spinner limited to 0..255 by the designer, so Convert.ToByte in
        /// getCIVAddress cannot overflow.
        /// </summary>
        private NumericUpDown numCIVAddress;
        private Label lblComPort;
        private ComboBox lstPorts;
        private Label lblBaudRate;
        private ComboBox lstBaudRate;
        private Label lblPrompt;
        private GroupBox grpParameters;
        private Button btnDetect;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblProgress;
        private ToolStripProgressBar prgProgress;
        /// <summary>
        /// Its back color holds the test result: green for a match, red for a mismatch or error,
        /// and the system color when untested.
        /// </summary>
        private Button btnTest;
        private Button btnOK;
        private Panel pnlCommandButtons;
        private GroupBox grpAdvanceControls;
        private ComboBox lstStopBits;
        private Label lblStopBits;
        private ComboBox lstParity;
        private Label lblParity;
        /// <summary>
        /// Limited to 5..8 by the designer, so the byte cast in getDataBits keeps the value.
        /// </summary>
        private NumericUpDown txtDataBits;
        private Label lblDataBits;
        private CheckBox chkRTS;
        private CheckBox chkDTR;
        private ComboBox lstHandshake;
        private Label lblHandshake;
        private TabControl tabSettings;
        private TabPage tabBasic;
        private TabPage tabAdvanced;
        private ToolTip toolTipControl;
        public dlgRadioSettings()
        {
            // The controls must exist before loadSettings fills them.
            InitializeComponent();

            // Get a reference to the application settings object
            settings = ApplicationSettings.Instance;

            // Load the settings into the controls
            loadSettings();
        }

        private void loadSettings()
        {
            // Lists the ports present on this machine, sorted by name. A stored port that is no
            // longer present stays unselected, which keeps OK and Test disabled.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            Array.Sort(ports);
            lstPorts.Items.Clear();
            foreach (string s in ports) lstPorts.Items.Add(s);

            // Fixed list ordered from slowest to fastest; btnDetect_Click walks it in reverse.
            lstBaudRate.Items.Clear();
            lstBaudRate.Items.Add("4800");
            lstBaudRate.Items.Add("9600");
            lstBaudRate.Items.Add("19200");
            lstBaudRate.Items.Add("38400");
            lstBaudRate.Items.Add("57600");
            lstBaudRate.Items.Add("115200");

            numCIVAddress.Value = settings.CIVAddress;
            // A stored value missing from the list is skipped and leaves the box unselected. For a
            // drop-down list, setting Text selects the matching item and raises
            // SelectedIndexChanged, which enables the buttons.
            if (lstBaudRate.Items.Contains(settings.BaudRate.ToString()))
            {
                lstBaudRate.Text = settings.BaudRate.ToString();
            }
            if (lstPorts.Items.Contains(settings.COMPort))
            {
                lstPorts.Text = settings.COMPort;
            }

            txtDataBits.Value = settings.DataBits;

            // Each list is bound to every member of its SerialPort enum, so its Text is an enum
            // name that the get methods turn back into a value with Enum.Parse.
            lstParity.DataSource = Enum.GetValues(typeof(Parity));
            if (lstParity.Items.Contains(settings.Parity))
            {
                lstParity.Text = settings.Parity.ToString();
            }

            lstStopBits.DataSource = Enum.GetValues(typeof(StopBits));
            if (lstStopBits.Items.Contains(settings.StopBits))
            {
                lstStopBits.Text = settings.StopBits.ToString();
            }

            lstHandshake.DataSource = Enum.GetValues(typeof(Handshake));
            if (lstHandshake.Items.Contains(settings.HandShake))
            {
                lstHandshake.Text = settings.HandShake.ToString();
            }

            chkDTR.Checked = settings.DTREnable;
            chkRTS.Checked = settings.RTSEnable;
        }

        public byte getCIVAddress()
        {
            return Convert.ToByte(numCIVAddress.Value);
        }

        /// <summary>
        /// Needs a selected baud rate, because SelectedIndex -1 cannot index Items. OK and Test are
        /// enabled only when both lists have a selection.
        /// </summary>
        public int getBaudRate()
        {
            return int.Parse(lstBaudRate.Items[lstBaudRate.SelectedIndex].ToString());
        }

        /// <summary>
        /// Same precondition as getBaudRate; Detect also calls it and is enabled only when a port
        /// is selected.
        /// </summary>
        public string getCOMPort()
        {
            return lstPorts.Items[lstPorts.SelectedIndex].ToString();
        }

        public bool getRTS()
        {
            return chkRTS.Checked;
        }

        public bool getDTR()
        {
            return chkDTR.Checked;
        }

        public byte getDataBits()
        {
            return (byte)txtDataBits.Value;
        }

        public Parity getParity()
        {
            // Round-trips the enum name shown in the list back into a Parity value.
            return (Parity)Enum.Parse(typeof(Parity), lstParity.Text);
        }

        public StopBits getStopBits()
        {
            return (StopBits)Enum.Parse(typeof(StopBits), lstStopBits.Text);
        }

        public Handshake getHandshake()
        {
            return (Handshake)Enum.Parse(typeof(Handshake), lstHandshake.Text);
        }

        private void lstPorts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // OK and Test need both a port and a baud rate, while Detect needs only the port
            // because it supplies its own rates. The old test color is cleared as well.
            btnOK.Enabled = (lstPorts.SelectedIndex != -1) && (lstBaudRate.SelectedIndex != -1);
            btnTest.Enabled = (lstPorts.SelectedIndex != -1) && (lstBaudRate.SelectedIndex != -1);
            btnDetect.Enabled = (lstPorts.SelectedIndex != -1);
            btnTest.BackColor = SystemColors.Control;
        }

        private void lstBaudRate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = (lstPorts.SelectedIndex != -1) && (lstBaudRate.SelectedIndex != -1);
            btnTest.Enabled = (lstPorts.SelectedIndex != -1) && (lstBaudRate.SelectedIndex != -1);
            btnDetect.Enabled = (lstPorts.SelectedIndex != -1);
            btnTest.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Runs before the dialog closes, since btnOK carries DialogResult.OK. All nine values are
        /// copied into the singleton and then saved with Save.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            settings.COMPort = getCOMPort();
            settings.CIVAddress = getCIVAddress();
            settings.BaudRate = getBaudRate();
            settings.DataBits = getDataBits();
            settings.Parity = getParity();
            settings.StopBits = getStopBits();
            settings.HandShake = getHandshake();
            settings.DTREnable = getDTR();
            settings.RTSEnable = getRTS();
            settings.Save();
        }

        private void btnTest_Click(object sender, System.EventArgs e)
        {
            ICOM7300 commPort = null;

            try
            {
                // DoEvents lets the wait cursor appear before the serial exchange blocks the UI
                // thread.
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                // The link uses the values in the dialog, not the saved ones, so edits can be
                // checked before OK.
                commPort = new ICOM7300(getCOMPort(), getBaudRate(), getCIVAddress());

                // store the serial port communication parameters
                commPort.dataBits = getDataBits();
                commPort.parity = getParity();
                commPort.stopBits = getStopBits();
                commPort.handshake = getHandshake();
                commPort.DTREnable = getDTR();
                commPort.RTSEnable = getRTS();

                commPort.open();

                // The address the radio reports is compared with the entered CI-V address, and a
                // reply from a different address turns the button red.
                byte addr = commPort.getRadioAddress();
                commPort.close();

                if (getCIVAddress() == addr)
                {
                    btnTest.BackColor = Color.LightGreen;
                }
                else
                {
                    btnTest.BackColor = Color.Red;
                }
            }
            catch (ICOM7300Exception exception)
            {
                btnTest.BackColor = Color.Red;
                MessageBox.Show("Exception testing COM port:" + "\n\n" + exception.Message,
                    "ICOM7300 Memory Manager",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Dispose runs whether the probe succeeded or threw; the close call above is
                // skipped if open or getRadioAddress throws.
                if (commPort != null) commPort.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnDetect_Click(object sender, System.EventArgs e)
        {
            // Maximum equals the number of rates and progress starts at 1, so the bar fills on the
            // last try. With six rates, 115200 shows 1 and 4800 shows 6.
            prgProgress.Minimum = 0;
            prgProgress.Maximum = lstBaudRate.Items.Count;
            int progress = 1;
            prgProgress.Visible = true;
            lblProgress.Visible = true;

            // Walks from the last item, 115200, down to 4800 and stops at the first rate where the
            // radio answers with the entered address.
            for (int loop = lstBaudRate.Items.Count-1; loop >= 0; loop--)
            {
                string baudRateString = lstBaudRate.Items[loop].ToString();
                Console.WriteLine("Trying " + baudRateString + " baud");
                lblProgress.Text = "Trying " + baudRateString + " baud";
                prgProgress.Value = progress++;

                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                ICOM7300 commPort = null;

                try
                {
                    // Only the baud rate changes between attempts; every other parameter comes
                    // from the current controls.
                    commPort = new ICOM7300(getCOMPort(), int.Parse(baudRateString), getCIVAddress());

                    // store the serial port communication parameters
                    commPort.dataBits = getDataBits();
                    commPort.parity = getParity();
                    commPort.stopBits = getStopBits();
                    commPort.handshake = getHandshake();
                    commPort.DTREnable = getDTR();
                    commPort.RTSEnable = getRTS();

                    commPort.open();
                    byte addr = commPort.getRadioAddress();

                    if (getCIVAddress() == addr)
                    {
                        // Selecting the item raises lstBaudRate_SelectedIndexChanged, which
                        // enables OK and Test. The return below still runs the finally block, so
                        // the port is closed and disposed.
                        lstBaudRate.SelectedItem = baudRateString;
                        MessageBox.Show("Received a response from the radio." + "\n\nSetting baud rate to " + baudRateString,
                            "ICOM7300 Memory Manager",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        prgProgress.Visible = false;
                        lblProgress.Visible = false;
                        return;
                    }
                }
                catch (ICOM7300Exception exception)
                {
                    // A failure at one rate is only logged to the console, and the loop moves on
                    // to the next rate.
                    Console.WriteLine("Exception testing COM port: " + exception.Message);
                }
                finally
                {
                    if (commPort != null)
                    {
                        commPort.close();
                        commPort.Dispose();
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            // Reached when no rate produced a matching address.
            MessageBox.Show("No response was received from the radio." + "\n\nUnable to detect the correct baud rate",
                            "ICOM7300 Memory Manager",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
            prgProgress.Visible = false;
            lblProgress.Visible = false;
        }

        /// <summary>
        /// This and the handlers below reset the Test color, because the last result no longer
        /// describes the current settings.
        /// </summary>
        private void numCIVAddress_ValueChanged(object sender, System.EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        private void txtDataBits_ValueChanged(object sender, EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        private void lstParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        private void lstStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        private void lstHandshake_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        private void chkDTR_CheckedChanged(object sender, EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        private void chkRTS_CheckedChanged(object sender, EventArgs e)
        {
            btnTest.BackColor = SystemColors.Control;
        }

        #region Standard Windows Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the tooltip and is disposed only on an explicit Dispose call,
                // not from a finalizer.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnCancel = new System.Windows.Forms.Button();
            lblCIVAddress = new System.Windows.Forms.Label();
            numCIVAddress = new System.Windows.Forms.NumericUpDown();
            lblComPort = new System.Windows.Forms.Label();
            lstPorts = new System.Windows.Forms.ComboBox();
            lblBaudRate = new System.Windows.Forms.Label();
            lstBaudRate = new System.Windows.Forms.ComboBox();
            lblPrompt = new System.Windows.Forms.Label();
            grpParameters = new System.Windows.Forms.GroupBox();
            btnDetect = new System.Windows.Forms.Button();
            statusStrip = new System.Windows.Forms.StatusStrip();
            lblProgress = new System.Windows.Forms.ToolStripStatusLabel();
            prgProgress = new System.Windows.Forms.ToolStripProgressBar();
            btnTest = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            pnlCommandButtons = new System.Windows.Forms.Panel();
            grpAdvanceControls = new System.Windows.Forms.GroupBox();
            lstStopBits = new System.Windows.Forms.ComboBox();
            lblStopBits = new System.Windows.Forms.Label();
            lstParity = new System.Windows.Forms.ComboBox();
            lblParity = new System.Windows.Forms.Label();
            txtDataBits = new System.Windows.Forms.NumericUpDown();
            lblDataBits = new System.Windows.Forms.Label();
            chkRTS = new System.Windows.Forms.CheckBox();
            chkDTR = new System.Windows.Forms.CheckBox();
            lstHandshake = new System.Windows.Forms.ComboBox();
            lblHandshake = new System.Windows.Forms.Label();
            tabSettings = new System.Windows.Forms.TabControl();
            tabBasic = new System.Windows.Forms.TabPage();
            tabAdvanced = new System.Windows.Forms.TabPage();
            toolTipControl = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)(numCIVAddress)).BeginInit();
            grpParameters.SuspendLayout();
            statusStrip.SuspendLayout();
            pnlCommandButtons.SuspendLayout();
            grpAdvanceControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDataBits)).BeginInit();
            tabSettings.SuspendLayout();
            tabBasic.SuspendLayout();
            tabAdvanced.SuspendLayout();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(236, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            toolTipControl.SetToolTip(btnCancel, "Close this dialog without saving any changes that were made");
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblCIVAddress
            // 
            lblCIVAddress.AutoSize = true;
            lblCIVAddress.Location = new System.Drawing.Point(10, 16);
            lblCIVAddress.Name = "lblCIVAddress";
            lblCIVAddress.Size = new System.Drawing.Size(68, 13);
            lblCIVAddress.TabIndex = 0;
            lblCIVAddress.Text = "CI-V Address";
            // 
            // numCIVAddress
            // 
            numCIVAddress.Hexadecimal = true;
            numCIVAddress.Location = new System.Drawing.Point(83, 14);
            numCIVAddress.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            numCIVAddress.Name = "numCIVAddress";
            numCIVAddress.Size = new System.Drawing.Size(77, 20);
            numCIVAddress.TabIndex = 1;
            numCIVAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            toolTipControl.SetToolTip(numCIVAddress, "Must match the CI-V address set in the radio");
            numCIVAddress.Value = new decimal(new int[] { 148, 0, 0, 0 });
            numCIVAddress.ValueChanged += new System.EventHandler(numCIVAddress_ValueChanged);
            // 
            // lblComPort
            // 
            lblComPort.AutoSize = true;
            lblComPort.Location = new System.Drawing.Point(10, 48);
            lblComPort.Name = "lblComPort";
            lblComPort.Size = new System.Drawing.Size(53, 13);
            lblComPort.TabIndex = 2;
            lblComPort.Text = "COM Port";
            // 
            // lstPorts
            // 
            lstPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            lstPorts.FormattingEnabled = true;
            lstPorts.Location = new System.Drawing.Point(83, 43);
            lstPorts.Name = "lstPorts";
            lstPorts.Size = new System.Drawing.Size(77, 21);
            lstPorts.TabIndex = 3;
            toolTipControl.SetToolTip(lstPorts, "The COM port the radio is attached to");
            lstPorts.SelectedIndexChanged += new System.EventHandler(lstPorts_SelectedIndexChanged);
            // 
            // lblBaudRate
            // 
            lblBaudRate.AutoSize = true;
            lblBaudRate.Location = new System.Drawing.Point(10, 79);
            lblBaudRate.Name = "lblBaudRate";
            lblBaudRate.Size = new System.Drawing.Size(58, 13);
            lblBaudRate.TabIndex = 4;
            lblBaudRate.Text = "Baud Rate";
            // 
            // lstBaudRate
            // 
            lstBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            lstBaudRate.FormattingEnabled = true;
            lstBaudRate.Location = new System.Drawing.Point(83, 74);
            lstBaudRate.Name = "lstBaudRate";
            lstBaudRate.Size = new System.Drawing.Size(77, 21);
            lstBaudRate.TabIndex = 5;
            toolTipControl.SetToolTip(lstBaudRate, "The baud rate for the COM port the radio is attached to");
            lstBaudRate.SelectedIndexChanged += new System.EventHandler(lstBaudRate_SelectedIndexChanged);
            // 
            // lblPrompt
            // 
            lblPrompt.Location = new System.Drawing.Point(15, 9);
            lblPrompt.Name = "lblPrompt";
            lblPrompt.Size = new System.Drawing.Size(314, 37);
            lblPrompt.TabIndex = 0;
            lblPrompt.Text = "Enter the communication parameters for the port connected to your ICOM 7300";
            lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpParameters
            // 
            grpParameters.Controls.Add(btnDetect);
            grpParameters.Controls.Add(lblCIVAddress);
            grpParameters.Controls.Add(numCIVAddress);
            grpParameters.Controls.Add(lstBaudRate);
            grpParameters.Controls.Add(lblComPort);
            grpParameters.Controls.Add(lblBaudRate);
            grpParameters.Controls.Add(lstPorts);
            grpParameters.Location = new System.Drawing.Point(6, 6);
            grpParameters.Name = "grpParameters";
            grpParameters.Size = new System.Drawing.Size(295, 108);
            grpParameters.TabIndex = 0;
            grpParameters.TabStop = false;
            // 
            // btnDetect
            // 
            btnDetect.Enabled = false;
            btnDetect.Location = new System.Drawing.Point(166, 74);
            btnDetect.Name = "btnDetect";
            btnDetect.Size = new System.Drawing.Size(75, 23);
            btnDetect.TabIndex = 6;
            btnDetect.Text = "Detect";
            toolTipControl.SetToolTip(btnDetect, "Attempt to determine the correct baud rate using the communication settings displayed in this dialog");
            btnDetect.UseVisualStyleBackColor = true;
            btnDetect.Click += new System.EventHandler(btnDetect_Click);
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] { lblProgress, prgProgress });
            statusStrip.Location = new System.Drawing.Point(0, 289);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(352, 22);
            statusStrip.TabIndex = 3;
            statusStrip.Text = "statusStrip1";
            // 
            // lblProgress
            // 
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new System.Drawing.Size(69, 17);
            lblProgress.Text = "Trying baud";
            lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblProgress.Visible = false;
            // 
            // prgProgress
            // 
            prgProgress.Name = "prgProgress";
            prgProgress.Size = new System.Drawing.Size(100, 16);
            prgProgress.Visible = false;
            // 
            // btnTest
            // 
            btnTest.Enabled = false;
            btnTest.Location = new System.Drawing.Point(126, 3);
            btnTest.Name = "btnTest";
            btnTest.Size = new System.Drawing.Size(75, 23);
            btnTest.TabIndex = 1;
            btnTest.Text = "Test";
            toolTipControl.SetToolTip(btnTest, "Test the settings displayed in the dialog box");
            btnTest.UseVisualStyleBackColor = true;
            btnTest.Click += new System.EventHandler(btnTest_Click);
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Enabled = false;
            btnOK.Location = new System.Drawing.Point(3, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            toolTipControl.SetToolTip(btnOK, "Save the settings and close the dialog");
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pnlCommandButtons
            // 
            pnlCommandButtons.Controls.Add(btnOK);
            pnlCommandButtons.Controls.Add(btnTest);
            pnlCommandButtons.Controls.Add(btnCancel);
            pnlCommandButtons.Location = new System.Drawing.Point(18, 251);
            pnlCommandButtons.Name = "pnlCommandButtons";
            pnlCommandButtons.Size = new System.Drawing.Size(315, 31);
            pnlCommandButtons.TabIndex = 2;
            // 
            // grpAdvanceControls
            // 
            grpAdvanceControls.Controls.Add(lstStopBits);
            grpAdvanceControls.Controls.Add(lblStopBits);
            grpAdvanceControls.Controls.Add(lstParity);
            grpAdvanceControls.Controls.Add(lblParity);
            grpAdvanceControls.Controls.Add(txtDataBits);
            grpAdvanceControls.Controls.Add(lblDataBits);
            grpAdvanceControls.Controls.Add(chkRTS);
            grpAdvanceControls.Controls.Add(chkDTR);
            grpAdvanceControls.Controls.Add(lstHandshake);
            grpAdvanceControls.Controls.Add(lblHandshake);
            grpAdvanceControls.Location = new System.Drawing.Point(6, 6);
            grpAdvanceControls.Name = "grpAdvanceControls";
            grpAdvanceControls.Size = new System.Drawing.Size(295, 158);
            grpAdvanceControls.TabIndex = 15;
            grpAdvanceControls.TabStop = false;
            // 
            // lstStopBits
            // 
            lstStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            lstStopBits.FormattingEnabled = true;
            lstStopBits.Location = new System.Drawing.Point(81, 67);
            lstStopBits.Name = "lstStopBits";
            lstStopBits.Size = new System.Drawing.Size(77, 21);
            lstStopBits.TabIndex = 5;
            toolTipControl.SetToolTip(lstStopBits, "The number of stopbits per byte");
            lstStopBits.SelectedIndexChanged += new System.EventHandler(lstStopBits_SelectedIndexChanged);
            // 
            // lblStopBits
            // 
            lblStopBits.AutoSize = true;
            lblStopBits.Location = new System.Drawing.Point(12, 70);
            lblStopBits.Name = "lblStopBits";
            lblStopBits.Size = new System.Drawing.Size(49, 13);
            lblStopBits.TabIndex = 4;
            lblStopBits.Text = "Stop Bits";
            // 
            // lstParity
            // 
            lstParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            lstParity.FormattingEnabled = true;
            lstParity.Location = new System.Drawing.Point(81, 40);
            lstParity.Name = "lstParity";
            lstParity.Size = new System.Drawing.Size(77, 21);
            lstParity.TabIndex = 3;
            toolTipControl.SetToolTip(lstParity, "The parity checking protocol");
            lstParity.SelectedIndexChanged += new System.EventHandler(lstParity_SelectedIndexChanged);
            // 
            // lblParity
            // 
            lblParity.AutoSize = true;
            lblParity.Location = new System.Drawing.Point(12, 43);
            lblParity.Name = "lblParity";
            lblParity.Size = new System.Drawing.Size(33, 13);
            lblParity.TabIndex = 2;
            lblParity.Text = "Parity";
            // 
            // txtDataBits
            // 
            txtDataBits.Location = new System.Drawing.Point(81, 14);
            txtDataBits.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            txtDataBits.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            txtDataBits.Name = "txtDataBits";
            txtDataBits.Size = new System.Drawing.Size(34, 20);
            txtDataBits.TabIndex = 1;
            toolTipControl.SetToolTip(txtDataBits, "The length of data bits per byte");
            txtDataBits.Value = new decimal(new int[] { 5, 0, 0, 0 });
            txtDataBits.ValueChanged += new System.EventHandler(txtDataBits_ValueChanged);
            // 
            // lblDataBits
            // 
            lblDataBits.AutoSize = true;
            lblDataBits.Location = new System.Drawing.Point(13, 16);
            lblDataBits.Name = "lblDataBits";
            lblDataBits.Size = new System.Drawing.Size(50, 13);
            lblDataBits.TabIndex = 0;
            lblDataBits.Text = "Data Bits";
            // 
            // chkRTS
            // 
            chkRTS.AutoSize = true;
            chkRTS.Location = new System.Drawing.Point(79, 135);
            chkRTS.Name = "chkRTS";
            chkRTS.Size = new System.Drawing.Size(48, 17);
            chkRTS.TabIndex = 9;
            chkRTS.Text = "RTS";
            toolTipControl.SetToolTip(chkRTS, "Enables the Request to Send (RTS) signal during serial communication");
            chkRTS.UseVisualStyleBackColor = true;
            chkRTS.CheckedChanged += new System.EventHandler(chkRTS_CheckedChanged);
            // 
            // chkDTR
            // 
            chkDTR.AutoSize = true;
            chkDTR.Location = new System.Drawing.Point(14, 135);
            chkDTR.Name = "chkDTR";
            chkDTR.Size = new System.Drawing.Size(49, 17);
            chkDTR.TabIndex = 8;
            chkDTR.Text = "DTR";
            toolTipControl.SetToolTip(chkDTR, "Enables the Data Terminal Ready (DTR) signal during serial communication");
            chkDTR.UseVisualStyleBackColor = true;
            chkDTR.CheckedChanged += new System.EventHandler(chkDTR_CheckedChanged);
            // 
            // lstHandshake
            // 
            lstHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            lstHandshake.FormattingEnabled = true;
            lstHandshake.Location = new System.Drawing.Point(81, 94);
            lstHandshake.Name = "lstHandshake";
            lstHandshake.Size = new System.Drawing.Size(188, 21);
            lstHandshake.TabIndex = 7;
            toolTipControl.SetToolTip(lstHandshake, "The handshaking protocol for serial port transmission of data");
            lstHandshake.SelectedIndexChanged += new System.EventHandler(lstHandshake_SelectedIndexChanged);
            // 
            // lblHandshake
            // 
            lblHandshake.AutoSize = true;
            lblHandshake.Location = new System.Drawing.Point(11, 97);
            lblHandshake.Name = "lblHandshake";
            lblHandshake.Size = new System.Drawing.Size(62, 13);
            lblHandshake.TabIndex = 6;
            lblHandshake.Text = "Handshake";
            // 
            // tabSettings
            // 
            tabSettings.Controls.Add(tabBasic);
            tabSettings.Controls.Add(tabAdvanced);
            tabSettings.Location = new System.Drawing.Point(18, 49);
            tabSettings.Name = "tabSettings";
            tabSettings.SelectedIndex = 0;
            tabSettings.Size = new System.Drawing.Size(315, 196);
            tabSettings.TabIndex = 1;
            // 
            // tabBasic
            // 
            tabBasic.BackColor = System.Drawing.SystemColors.Control;
            tabBasic.Controls.Add(grpParameters);
            tabBasic.Location = new System.Drawing.Point(4, 22);
            tabBasic.Name = "tabBasic";
            tabBasic.Padding = new System.Windows.Forms.Padding(3);
            tabBasic.Size = new System.Drawing.Size(307, 170);
            tabBasic.TabIndex = 0;
            tabBasic.Text = "Basic";
            toolTipControl.SetToolTip(tabBasic, "The most commonly used communications parameters");
            tabBasic.ToolTipText = "The most commonly used communications parameters";
            // 
            // tabAdvanced
            // 
            tabAdvanced.BackColor = System.Drawing.SystemColors.Control;
            tabAdvanced.Controls.Add(grpAdvanceControls);
            tabAdvanced.Location = new System.Drawing.Point(4, 22);
            tabAdvanced.Name = "tabAdvanced";
            tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            tabAdvanced.Size = new System.Drawing.Size(307, 170);
            tabAdvanced.TabIndex = 1;
            tabAdvanced.Text = "Advanced";
            toolTipControl.SetToolTip(tabAdvanced, "Some less commonly used communication parameters");
            tabAdvanced.ToolTipText = "Some less commonly used communication parameters";
            // 
            // dlgRadioSettings
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(352, 311);
            Controls.Add(tabSettings);
            Controls.Add(pnlCommandButtons);
            Controls.Add(statusStrip);
            Controls.Add(lblPrompt);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgRadioSettings";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Radio Settings";
            ((System.ComponentModel.ISupportInitialize)(numCIVAddress)).EndInit();
            grpParameters.ResumeLayout(false);
            grpParameters.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            pnlCommandButtons.ResumeLayout(false);
            grpAdvanceControls.ResumeLayout(false);
            grpAdvanceControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDataBits)).EndInit();
            tabSettings.ResumeLayout(false);
            tabBasic.ResumeLayout(false);
            tabAdvanced.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
