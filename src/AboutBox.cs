using System;
using System.Reflection;
using System.Windows.Forms;

namespace Track_Editor
{
    /// <summary>
    /// Dialog that shows the program's name and version, read from the assembly
    /// </summary>
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            this.Text = "About " + assemblyName.Name;
            label_Product_Name.Text = assemblyName.Name;
            label_Version.Text = "Version " + assemblyName.Version;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
