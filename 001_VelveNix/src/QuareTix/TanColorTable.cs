/*
 * Supplies fixed tan and grey menu colors to the professional tool strip renderer by overriding
 * its color table. Each getter builds a new Color from constant RGB components on every call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix
{
    /// <summary>
    /// Tan colors for the menu strip's professional renderer.
    /// </summary>
    public class TanColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// The menu strip shades from a darker tan at its beginning to a lighter tan at its end.
        /// </summary>
        public override Color MenuStripGradientBegin
        {
            get { return Color.FromArgb(229, 229, 215); }
        }

        public override Color MenuStripGradientEnd
        {
            get { return Color.FromArgb(244, 242, 232); }
        }

        public override Color ToolStripDropDownBackground
        {
            get { return Color.FromArgb(252, 252, 249); }
        }

        /// <summary>
        /// The image margin runs from near-white through light tan to a darker olive tan at its
        /// end.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            get { return Color.FromArgb(254, 254, 251); }
        }

        public override Color ImageMarginGradientMiddle
        {
            get { return Color.FromArgb(236, 231, 224); }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return Color.FromArgb(189, 189, 163); }
        }

        public override Color MenuBorder
        {
            get { return Color.FromArgb(138, 134, 122); }
        }

        public override Color MenuItemBorder
        {
            get { return Color.FromArgb(193, 210, 238); }
        }

        /// <summary>
        /// The flat highlight and both gradient ends use one grey, so a selected item shows no
        /// visible gradient.
        /// </summary>
        public override Color MenuItemSelected
        {
            get { return Color.FromArgb(225, 230, 232); }
        }

        public override Color MenuItemSelectedGradientBegin
        {
            get { return Color.FromArgb(225, 230, 232); }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.FromArgb(225, 230, 232); }
        }

        public override Color MenuItemPressedGradientBegin
        {
            // Both pressed ends are equal as well, giving an open menu item a flat tan fill.
            get { return Color.FromArgb(232, 226, 210); }
        }

        public override Color MenuItemPressedGradientEnd
        {
            get { return Color.FromArgb(232, 226, 210); }
        }
    }
}
