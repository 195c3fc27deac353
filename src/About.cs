/*
 * Shows the About dialog and fills its version label at construction from the file version
 * attribute of the running assembly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Blue_Console
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + ((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().
                GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false)[0]).Version;
        }
    }
}
