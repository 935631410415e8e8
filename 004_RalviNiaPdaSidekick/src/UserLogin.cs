/*
 * Login control that checks that both fields are filled, authenticates through UserBL, and raises
 * OnUserLoggedIn with the user's id on success. OnProgress gets the message with 0 at the start
 * and an empty message with 1 in finally. Every click therefore ends with completion, including
 * early validation returns and errors. The on-screen keyboard is enabled when either text box
 * gains focus and disabled on login or on a click on the panel.
 */
using System;
using System.Windows.Forms;
using RalviNia.Pda.Sidekick.BL;
using RalviNia.Pda.Sidekick.BL.Common;
using RalviNia.Pda.Sidekick.Utilities;

namespace RalviNia.Pda.Sidekick
{
    public partial class UserLogin : UserControl
    {
        public EventHandler<UserLoggedInEventArgs> OnUserLoggedIn;

        public event ProgressUpdate OnProgress;

        public UserLogin()
        {
            InitializeComponent();

            // When Development.IsDebug is false, the prefilled designer text is cleared.
            if (!Development.IsDebug)
            {
                txtUser.Text = string.Empty;
                txtPassword.Text = string.Empty;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                ReportProgress("Logging in");
                inputPanel.Enabled = false;

                if (string.IsNullOrEmpty(txtUser.Text))
                {
                    UserMessages.MissingUsername();
                    txtUser.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPassword.Text))
                {
                    UserMessages.MissingPassword();
                    txtPassword.Focus();
                    return;
                }
                
                UserBL.AuthenticationResult result;
                var user = UserBL.Authenticate(txtUser.Text, txtPassword.Text, out result);

                // A null user is reported as a wrong password whatever the result value holds;
                // result is not read here.
                if (user == null)
                {
                    UserMessages.IncorrectPassword();
                    txtUser.Focus();
                    return;
                }

                if (OnUserLoggedIn != null)
                {
                    OnUserLoggedIn(this, new UserLoggedInEventArgs { UserId = user.Id });
                }
            }
            catch (System.Net.WebException)
            {
                // A WebException is shown as a connection problem without logging; other errors
                // are logged before being shown.
                UserMessages.BadConnection();
            }
            catch (Exception ex)
            {
                Logging.SaveException(ex);
                UserMessages.UnexpectedError(ex);
            }
            finally
            {
                Complete();
            }
        }

        private void ReportProgress(string message)
        {
            if (OnProgress != null)
            {
                OnProgress(message, 0);
            }
        }

        private void Complete()
        {
            if (OnProgress != null)
            {
                OnProgress(string.Empty, 1);
            }
        }

        private void txtUser_GotFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = true;
        }

        private void txtPassword_GotFocus(object sender, EventArgs e)
        {
            inputPanel.Enabled = true;
        }

        private void pnlLogin_Click(object sender, EventArgs e)
        {
            inputPanel.Enabled = false;
        }
    }
}
