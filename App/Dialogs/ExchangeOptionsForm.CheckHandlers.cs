using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm : Form
    {
        /// <summary>
        /// Built once on first use and then shared by every instance of the form; maps a check box
        /// name to the status hint that goes with it.
        /// </summary>
        private static Dictionary<string, int> _QuestionTranslations;

        private void OnEnableChanged(object sender, EventArgs e)
        {
            var checkBox = sender as CheckBox;

            if (checkBox == null)
                return;

            string key;

            if ((key = checkBox.Name) != null)
            {
                if (_QuestionTranslations == null)
                {
                    // Initialized on the UI thread only, since it is reached from a check box
                    // event, so no locking guards the lazy build.
                    Dictionary<string, int> dictionary = new Dictionary<string, int>(BlobReader.ReadInt32(22276))
                    {
                        {StringPool.ReadString(42002), BlobReader.ReadInt32(22280)},
                        {StringPool.ReadString(42025), BlobReader.ReadInt32(22284)},
                        {StringPool.ReadString(42046), BlobReader.ReadInt32(22288)},
                        {StringPool.ReadString(42089), BlobReader.ReadInt32(22292)},
                        {StringPool.ReadString(42124), BlobReader.ReadInt32(22296)},
                        {StringPool.ReadString(42149), BlobReader.ReadInt32(22300)},
                        {StringPool.ReadString(42174), BlobReader.ReadInt32(22304)},
                        {StringPool.ReadString(42221), BlobReader.ReadInt32(22308)},
                        {StringPool.ReadString(42244), BlobReader.ReadInt32(22312)},
                        {StringPool.ReadString(42289), BlobReader.ReadInt32(22316)}
                    };
                    _QuestionTranslations = dictionary;
                }
                int num;
                // A check box whose name is not in the map leaves the status hint unchanged but
                // still gets its caption, image and button update below.
                if (_QuestionTranslations.TryGetValue(key, out num))
                {
                    switch (num)
                    {
                        // Each case sets the status hint; case 8 clears it instead of showing
                        // text.
                        case 0:
                            labelStatus.Text = InstanceHolder138.Invoke();
                            break;
                        case 1:
                            labelStatus.Text = Singleton79.Invoke();
                            break;
                        case 2:
                            labelStatus.Text = global::App.Dialogs.Cursor.Invoke();
                            break;
                        case 3:
                            labelStatus.Text = Holder67.Invoke();
                            break;
                        case 4:
                            labelStatus.Text = Holder120.Invoke();
                            break;
                        case 5:
                            labelStatus.Text = Barite.Invoke();
                            break;
                        case 6:
                            labelStatus.Text = Singleton89.Invoke();
                            break;
                        case 7:
                            labelStatus.Text = SingletonHolder037.Invoke();
                            break;
                        case 8:
                            labelStatus.Text = "";
                            break;
                        case 9:
                            labelStatus.Text = SingletonHolder100.Invoke();
                            break;
                    }
                }
            }

            // Runs after the hint is set so the checked branch can overwrite it for the three
            // boxes that drive other controls.
            if (checkBox.Checked)
            {
                checkBox.Text = JadeForgeSingleton.Invoke();
                checkBox.Image = InstanceHolder1032.Invoke();
                string name;
                if ((name = checkBox.Name) != null)
                {
                    if (name == StringPool.ReadString(42002))
                    {
                        // The same lookup is made twice, once per comparison; apply is enabled
                        // when the result matches either value.
                        applyButton.Enabled = ((int)InstanceHolder1292.Invoke(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41397)) == BlobReader.ReadInt32(22320) ? BlobReader.ReadInt32(22328) : (int)InstanceHolder1292.Invoke(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41397)) == BlobReader.ReadInt32(22324) ? 1 : 0) != 0;
                        labelStatus.Text = InstanceHolder138.Invoke();
                        // Returning here skips the remaining name checks, so each box updates only
                        // its own control.
                        return;
                    }
                    if (name == StringPool.ReadString(42025))
                    {
                        // Same pattern as the apply button, but for the submit button and with its
                        // own lookup argument.
                        buttonSubmit.Enabled = ((int)InstanceHolder1292.Invoke(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(22332) ? BlobReader.ReadInt32(22340) : (int)InstanceHolder1292.Invoke(isEditable, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(22336) ? 1 : 0) != 0;
                        labelStatus.Text = Singleton79.Invoke();
                        return;
                    }
                    if (name == StringPool.ReadString(42046))
                    {
                        // Only the first three boxes switch another control; the rest change just
                        // caption and image.
                        choiceComboBox.Enabled = BlobReader.ReadInt32(22344) != 0;
                        labelStatus.Text = global::App.Dialogs.Cursor.Invoke();
                    }
                }
            }
            else
            {
                // Clearing a box always resets its caption and image, whatever its name.
                checkBox.Text = DefaultQueueHolder.Invoke();
                checkBox.Image = InstanceHolder0203.Invoke();
                string name;
                if ((name = checkBox.Name) != null)
                {
                    if (name == StringPool.ReadString(42002))
                    {
                        // On clearing, the button state comes from a stored value rather than the
                        // lookup used when checked.
                        applyButton.Enabled = BlobReader.ReadInt32(22348) != 0;
                        return;
                    }
                    if (name == StringPool.ReadString(42025))
                    {
                        buttonSubmit.Enabled = BlobReader.ReadInt32(22352) != 0;
                        return;
                    }
                    if (name == StringPool.ReadString(42046))
                    {
                        choiceComboBox.Enabled = BlobReader.ReadInt32(22356) != 0;
                    }
                }
            }
        }

        /// <summary>
        /// Writes to a static flag, so the last form to raise this event sets the value every other
        /// form reads.
        /// </summary>
        private void SaveCheckState(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = checkAutoMount.Checked;
        }
    }
}
