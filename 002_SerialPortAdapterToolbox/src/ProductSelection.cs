/*
 * Shows the saved product choice and records a new one. The constructor parses the product name
 * from the init file into Selected. Each time the form becomes visible, the matching radio button
 * is checked. OK maps the checked button back to a Product, stores its name in the init file and
 * closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    // Chooses the product the toolbox works with; the choice is kept in the init file and
    // offered again at the next start.
    public partial class ProductSelection : Form
    {
        public enum Product
        {
            BT_SPA,
            BT_IO,
            BT_I2C,
            WLAN_SPA,
            Z_SPA
        };

        public Product Selected;
        ToolboxInitFile initFile;
        RadioButton[] radioButtonProduct;

        public ProductSelection(ToolboxInitFile initFile)
        {
            InitializeComponent();

            this.initFile = initFile;
            // In the order of Product
            radioButtonProduct = new RadioButton[] { radioButtonBtSpa, radioButtonBtIo, radioButtonBtI2c, radioButtonWlanSpa, radioButtonZSpa };
            try
            {
                // Enum.Parse throws on an unknown or null name, so any such value falls back to
                // BT_SPA.
                Selected = (Product)Enum.Parse(typeof(Product), initFile.product);
            }
            catch
            {
                Selected = Product.BT_SPA;
            }
        }

        private void ProductSelection_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                radioButtonProduct[(int)Selected].Checked = true;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The checked button's position in the array is the enum value, e.g. the third button
            // gives BT_I2C.
            Selected = (Product)Array.FindIndex(radioButtonProduct, r => r.Checked);
            initFile.product = Selected.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
