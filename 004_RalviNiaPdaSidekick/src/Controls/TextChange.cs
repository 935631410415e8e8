/*
 * A text box that treats the last value assigned through Text as its baseline. Any edit that
 * differs from the baseline turns the text red and swaps the undo image, and tapping that image
 * puts the baseline back. The soft input panel is on only while the box has focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class TextChange : UserControl
    {
        private string OriginalText { get; set; }
        /// <summary>
        /// Until Text is first assigned, OriginalText is null and is compared as an empty string, so an
        /// empty, untouched box reports no change.
        /// </summary>
        public bool HasChanged { get { return txtBox.Text.CompareTo(OriginalText ?? string.Empty) != 0; } }

        public override string Text
        {
            get
            {
                return txtBox.Text;
            }
            // Assigning txtBox.Text raises TextChanged while the old baseline is still set.
            // UpdateDisplay therefore runs again after the baseline is reset, to clear the red
            // text.
            set
            {
                txtBox.Text = value;
                OriginalText = value;
                UpdateDisplay();
            }
        }

        public bool Enabled
        {
            get
            {
                return txtBox.Enabled;
            }
            set
            {
                txtBox.Enabled = value;
            }
        }

        public TextChange()
        {
            InitializeComponent();
        }

        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            UpdateDisplay();
        }

        private void pbUndo_Click(object sender, EventArgs e)
        {
            // The resulting TextChanged event recolours the text and resets the image.
            txtBox.Text = OriginalText;
        }

        private void txtBox_GotFocus(object sender, EventArgs e)
        {
            this.inputPanel.Enabled = true;
        }

        private void txtBox_LostFocus(object sender, EventArgs e)
        {
            this.inputPanel.Enabled = false;
        }

        private void UpdateDisplay()
        {
            txtBox.ForeColor = (HasChanged ? Color.Red : Color.Black);
            pbUndo.Image = ImageManager.GetUndoImage(ImageManager.GetSuggestedImageSize(pbUndo.Size), HasChanged);
        }

    }
}
