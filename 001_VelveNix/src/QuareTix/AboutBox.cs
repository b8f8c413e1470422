/*
 * Fills the dialog from the running assembly: its product attribute gives the name, Info gives the
 * version, and the window title repeats the product name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace QuareTix
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            lbl_productName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
            lbl_version.Text = "Version " + Info.GetAssemblyVersion();
            // Reads the label just set, so this must follow the product-name assignment.
            this.Text = "About " + lbl_productName.Text;
        }
    }
}
