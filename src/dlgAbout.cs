using System.Windows.Forms;

namespace ICOM7300Memories
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class dlgAbout : Form
    {
        public dlgAbout()
        {
            InitializeComponent();

            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "Version " + typeof(dlgAbout).Assembly.GetName().Version;
        }
    }
}
