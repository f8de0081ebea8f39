using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// The sign-in prompt shown after a connection failed to authenticate, in its plainest
    /// working form: the question, the user name and the password; OK stores them on the
    /// connection, which the main window then saves and retries.
    /// </summary>
    internal sealed class LoginDialog : Form
    {
        private readonly TextBox userNameBox;
        private readonly TextBox passwordBox;

        private LoginDialog(string question, string userName)
        {
            Label questionLabel = new Label();
            questionLabel.Text = question;
            questionLabel.SetBounds(12, 12, 360, 40);
            Label userNameLabel = new Label();
            userNameLabel.Text = "User name";
            userNameLabel.SetBounds(12, 63, 100, 20);
            this.userNameBox = new TextBox();
            this.userNameBox.SetBounds(120, 60, 252, 20);
            this.userNameBox.Text = userName;
            Label passwordLabel = new Label();
            passwordLabel.Text = "Password";
            passwordLabel.SetBounds(12, 93, 100, 20);
            this.passwordBox = new TextBox();
            this.passwordBox.SetBounds(120, 90, 252, 20);
            this.passwordBox.UseSystemPasswordChar = true;
            Button okButton = PlainCommandDialog.NewButton("OK", DialogResult.OK, 216, 125);
            Button cancelButton = PlainCommandDialog.NewButton("Cancel", DialogResult.Cancel, 297, 125);
            PlainCommandDialog.SetDialogStyle(this, "Login", new Size(384, 160), okButton, cancelButton);
            this.Controls.AddRange(new Control[] { questionLabel, userNameLabel, this.userNameBox, passwordLabel, this.passwordBox, okButton, cancelButton });
        }

        /// <summary>
        /// Asks the question and, on OK, puts the user name and password into the connection.
        /// </summary>
        internal static DialogResult Prompt(ExchangeConnection connection, bool useRegistry64, string question)
        {
            using (LoginDialog dialog = new LoginDialog(question, connection.UserName))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    connection.UserName = dialog.userNameBox.Text;
                    connection.Password = dialog.passwordBox.Text;
                }
                return result;
            }
        }
    }
}
