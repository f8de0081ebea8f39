using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class CmdletRunForm : Form
    {
        /// <summary>
        /// Rebuilds the name only once both domain and extension hold text; otherwise the name box
        /// is left unchanged.
        /// </summary>
        private void ValidateInputs(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.domainBox.Text) || string.IsNullOrEmpty(this.extensionBox.Text)) return;

            // Without auto-start the extension leads the name; with it the domain leads. Both
            // cases use the same two format strings.
            if (!this.autoStartCheckBox.Checked)
            {
                // The three-argument format is used only when a filter is given; otherwise the
                // two-argument format is used.
                this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                    ? string.Format(StringPool.ReadString(2258), this.extensionBox.Text, this.filterBox.Text, this.domainBox.Text)
                    : string.Format(StringPool.ReadString(2243), this.extensionBox.Text, this.domainBox.Text);
                return;
            }

            this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                ? string.Format(StringPool.ReadString(2258), this.domainBox.Text, this.filterBox.Text, this.extensionBox.Text)
                : string.Format(StringPool.ReadString(2243), this.domainBox.Text, this.extensionBox.Text);
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
            {
                base.DialogResult = (DialogResult)BlobReader.ReadInt32(39580);
            }
        }

        private void SelectTextOnEnter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Same composition as ValidateInputs but without the domain and extension guard, so it
        /// runs even when those boxes are empty.
        /// </summary>
        private void UpdateOutputPreview(object sender, EventArgs e)
        {
            if (!this.autoStartCheckBox.Checked)
            {
                this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                    ? string.Format(StringPool.ReadString(2258), this.extensionBox.Text, this.filterBox.Text, this.domainBox.Text)
                    : string.Format(StringPool.ReadString(2243), this.extensionBox.Text, this.domainBox.Text);
                return;
            }

            this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                ? string.Format(StringPool.ReadString(2258), this.domainBox.Text, this.filterBox.Text, this.extensionBox.Text)
                : string.Format(StringPool.ReadString(2243), this.domainBox.Text, this.extensionBox.Text);
        }

        private void LoadFileDetails(object sender, EventArgs e)
        {
            string url = ExchangeHelpers.BuildConnectionUrl(this.allowEdit, this.extensionBox.Text, this.filterBox.Text, this.domainBox.Text, this.nameBox.Text);
            // With no connection address, both fields fall back to the composed name, and
            // nameTextBox keeps its previous text.
            if (url != null)
            {
                this.descriptionTextBox.Text = url;
                this.dateBox.Text = url;
                this.nameTextBox.Text = url;
                // Strips the same pattern that CleanName removes.
                this.nameTextBox.Text = Regex.Replace(this.nameTextBox.Text, StringPool.ReadString(2281), "");
            }
            else
            {
                this.descriptionTextBox.Text = this.nameBox.Text;
                this.dateBox.Text = this.nameBox.Text;
            }

            // The substitution runs before CleanName, so text it introduces is cleaned as well.
            this.descriptionTextBox.Text = this.descriptionTextBox.Text.Replace(SingletonHolder080.Call(), SingletonHolder114.Call());
            this.descriptionTextBox.Text = CleanName(this.descriptionTextBox.Text, 39584);

            // The date value has this token removed outright rather than substituted.
            this.dateBox.Text = this.dateBox.Text.Replace(CoralForgeSingleton.Call(), "");
            this.dateBox.Text = CleanName(this.dateBox.Text, 39588);
        }

        private void ApplyFormatSelection(object sender, EventArgs e)
        {
            this.formatCombo.Enabled = this.enabledCheck.Checked;
            // Unchecking only shows or hides the icon; checking forces the paired checkbox's
            // state, whose own handler then applies the same rule back.
            if (!this.enabledCheck.Checked)
            {
                this.serverPicture.Visible = BlobReader.ReadInt32(39592) != 0;
                return;
            }

            // ApplyTypeSelection mirrors this, so the two handlers can trigger each other when a
            // state changes.
            this.activeCheck.Checked = BlobReader.ReadInt32(39596) != 0;
        }

        private void ApplyTypeSelection(object sender, EventArgs e)
        {
            this.groupComboBox.Enabled = this.activeCheck.Checked;
            if (!this.activeCheck.Checked)
            {
                this.infoIcon.Visible = BlobReader.ReadInt32(39600) != 0;
                return;
            }

            this.enabledCheck.Checked = BlobReader.ReadInt32(39604) != 0;
        }

        private void ApplySizeSelection(object sender, EventArgs e)
        {
            this.authCombo.Enabled = this.compressCheckBox.Checked;
            if (!this.compressCheckBox.Checked)
            {
                this.errorIcon.Visible = BlobReader.ReadInt32(39608) != 0;
            }
        }

        private void ResetResultBox(object sender, EventArgs e)
        {
            this.descriptionTextBox.Text = CleanName(this.descriptionTextBox.Text, 39612);
        }

        private void ResetDateBox(object sender, EventArgs e)
        {
            this.dateBox.Text = CleanName(this.dateBox.Text, 39616);
        }

        /// <summary>
        /// Removes every pattern match, then trims a fixed count from the end for as long as the
        /// suffix remains. trimKey selects that count per caller.
        /// </summary>
        private static string CleanName(string text, int trimKey)
        {
            string result = Regex.Replace(text, StringPool.ReadString(2281), "");
            // The loop ends only if each trim shortens the text enough to drop the suffix; an
            // empty result ends it at once.
            while (result.EndsWith(StringPool.ReadString(2287)))
            {
                result = result.Remove(result.Length - BlobReader.ReadInt32(trimKey));
            }
            return result;
        }
    }
}
