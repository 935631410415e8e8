/*
 * Logs a user into a web page in the embedded browser and reserves space for the soft keyboard.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;

namespace RalviNia.Pda.Sidekick.Controls
{
    public partial class StockManagement : UserControl
    {
        public StockManagement()
        {
            InitializeComponent();
        }
        
        public void Populate(int userId)
        {
            var user = UserBL.FindById(userId);
            browser.Show();
            browser.BringToFront();
            // The user's stored username and password go into the query string, data-escaped.
            browser.Url = new Uri(string.Format("http://regional.stockportal.example/login.aspx?action=mobile&user={0}&hash={1}", Uri.EscapeDataString(user.Username), Uri.EscapeDataString(user.Password)));
            inputPanel.Enabled = false;
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // A blank panel appears while the keyboard is enabled, matching its height.
            pnlKeyboardBuffer.Visible = inputPanel.Enabled;
            pnlKeyboardBuffer.Height = inputPanel.Bounds.Height;
        }
    }
}
