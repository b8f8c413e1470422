using System;
using System.Windows.Forms;

namespace QuareTix
{
    /// <summary>
    /// Asks before the flash memory is erased: Yes returns DialogResult.Yes, No DialogResult.No.
    /// </summary>
    public partial class FlashWarning : Form
    {
        public FlashWarning()
        {
            InitializeComponent();
            pictureBox1.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
        }
    }
}
