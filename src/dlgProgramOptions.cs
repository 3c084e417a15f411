using System;
using System.Windows.Forms;

namespace ICOM7300Memories
{
    public partial class dlgProgramOptions : Form
    {
        private ApplicationSettings settings;
        private bool gridWasReset;

        public dlgProgramOptions()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Save the preferences and exit the dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Save all of the settings
            if (chkResetGrid.Checked)
            {
                // Prompt for confirmation
                if(MessageBox.Show("This will reset the grid layout to the"+
                    " default.  Any changes you have made to the grid layout"+
                    " will be removed.\n\n"+
                    "Do you wish to proceed?",
                    "ICOM7300 Memory Manager",MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Empties the saved column list; a caller checking GridWasReset() after OK is
                    // expected to reapply the default layout. Declining leaves the layout and
                    // gridWasReset alone, and the other options are still saved.
                    settings.Columns.Clear();
                    gridWasReset = true;
                }
            }
            // Read from the radio buttons; if none is checked this falls through to SaveOnExit.
            settings.LayoutSave = LayoutSaveOption();
            settings.LockGridLayout = chkLockGridLayout.Checked;
            settings.SetClockOnStartup = chkSetClock.Checked;
            settings.UseUTCTime = chkUseUTCTime.Checked;
            settings.Save();
        }

        /// <summary>
        /// Load all of their settings when the page is initialized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgProgramOptions_Load(object sender, EventArgs e)
        {
            // Edits the shared settings instance directly, so the Columns.Clear above affects
            // every holder of it even before Save.
            settings = ApplicationSettings.Instance;

            chkLockGridLayout.Checked = settings.LockGridLayout;
            // Reset is a one-shot action, never persisted, so it always starts unchecked.
            chkResetGrid.Checked = false;
            chkSetClock.Checked = settings.SetClockOnStartup;
            chkUseUTCTime.Checked = settings.UseUTCTime;
            switch (settings.LayoutSave)
            {
                case ApplicationSettings.LayoutSaveOption.DoNotSave:
                    radDoNotSave.Checked = true;
                    break;
                case ApplicationSettings.LayoutSaveOption.PromptSaveOnExit:
                    radPromptOnExit.Checked = true;
                    break;
                case ApplicationSettings.LayoutSaveOption.SaveOnExit:
                    radSaveOnExit.Checked = true;
                    break;
                // An unrecognised stored value is shown as Prompt On Exit, and pressing OK then
                // saves it as PromptSaveOnExit.
                default:
                    radPromptOnExit.Checked = true;
                    break;
            }
        }

        #endregion
        #region Functions



        /// <summary>
        /// Returns true if the grid was reset when OK was pressed
        /// </summary>
        /// <returns>True if the grid was reset</returns>
        public bool GridWasReset()
        {
            // False unless OK was pressed with Reset checked and the warning confirmed.
            return gridWasReset;
        }

        /// <summary>
        /// Return the grid layout save option that is selected
        /// </summary>
        /// <returns></returns>
        public ApplicationSettings.LayoutSaveOption LayoutSaveOption()
        {
            if (radDoNotSave.Checked)
            {
                return ApplicationSettings.LayoutSaveOption.DoNotSave;
            }
            if (radPromptOnExit.Checked)
            {
                return ApplicationSettings.LayoutSaveOption.PromptSaveOnExit;
            }
            return ApplicationSettings.LayoutSaveOption.SaveOnExit;
        }

        #endregion
    }
}
