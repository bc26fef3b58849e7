using System;
using System.Reflection;
using System.Windows.Forms;

namespace GST2
{
    /// <summary>
    /// The About dialog: the program's name and its version from the assembly.
    /// </summary>
    public partial class OAplikaci : Form
    {
        public OAplikaci()
        {
            InitializeComponent();
            lNazev.Text = Application.ProductName;
            lVerze.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
