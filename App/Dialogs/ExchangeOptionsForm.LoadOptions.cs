/*
 * Loads a set of options from the shared exchangeObject into the dialog's controls, and writes
 * edited text back to that object's flow when the two task buttons run. LoadOptions reads each key
 * by a pooled string and sets a control only when that key is present, so controls for absent keys
 * keep their designer state. The caption and help text are held in fields that LoadOptions fills
 * first and that the two task handlers later pass on and replace. Closing, a help key and disposal
 * are handled in the same partial class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm : Form
    {
        private void LoadOptions()
        {
            // Each block below reads its key twice: once to test for null and once to use the
            // value. A missing key leaves the checkbox as it was.
            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41438)) != null)
            {
                InstanceHolder056.Invoke(checkFirst, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41438)), StringPool.ReadString(12417)));
            }

            // The key read here is applied to checkThird, and the next block's key is applied to
            // checkSecond, so the pairing does not follow the block order.
            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41459)) != null)
            {
                InstanceHolder056.Invoke(checkThird, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41459)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41494)) != null)
            {
                InstanceHolder056.Invoke(checkSecond, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41494)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41517)) != null)
            {
                InstanceHolder056.Invoke(checkFifth, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41517)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41540)) != null)
            {
                InstanceHolder056.Invoke(checkFourth, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41540)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41561)) != null)
            {
                // Unlike the other checkboxes, this value goes through InstanceHolder1442.Call
                // rather than Holder103.Call, with the same pooled string as its second argument.
                InstanceHolder056.Invoke(appendTimestampCheck, InstanceHolder1442.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41561)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41608)) != null)
            {
                InstanceHolder056.Invoke(checkRetain, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41608)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41901)) != null)
            {
                InstanceHolder056.Invoke(checkNotify, Holder103.Call(InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41901)), StringPool.ReadString(12417)));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41667)) != null)
            {
                // The value is tested against up to seven pooled strings in turn. Only the first
                // match takes effect, and that branch sets both checkShowDetails and the combo box
                // selection.
                string e = InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41667));
                if (Holder103.Call(e, StringPool.ReadString(41716)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22360) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22364));
                }
                else if (Holder103.Call(e, StringPool.ReadString(41741)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22368) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22372));
                }
                else if (Holder103.Call(e, StringPool.ReadString(41766)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22376) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22380));
                }
                else if (Holder103.Call(e, StringPool.ReadString(41791)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22384) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22388));
                }
                else if (Holder103.Call(e, StringPool.ReadString(41816)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22392) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22396));
                }
                else if (Holder103.Call(e, StringPool.ReadString(41839)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22400) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22404));
                }
                else if (Holder103.Call(e, StringPool.ReadString(41862)))
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22408) != 0);
                    Elm.Invoke(choiceComboBox, BlobReader.ReadInt32(22412));
                }
                else
                {
                    InstanceHolder056.Invoke(checkShowDetails, BlobReader.ReadInt32(22416) != 0);
                }
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41922)) != null)
            {
                // The stored help text is the value after InstanceHolder1294.Call has been applied
                // with a character taken from the table, not the raw key value.
                helpText = InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41922));
                helpText = InstanceHolder1294.Call(helpText, (char)BlobReader.ReadInt32(22420));
            }

            if (InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41955)) != null)
            {
                captionText = InstanceHolder86.Invoke(exchangeObject, StringPool.ReadString(41955));
                captionText = InstanceHolder1294.Call(captionText, (char)BlobReader.ReadInt32(22424));
            }

            // If the int from Fluorapatite.Invoke equals either of the two table values, four
            // controls are each passed a flag through Singleton29.Invoke. Any other value leaves
            // them untouched.
            if ((int)Fluorapatite.Invoke(exchangeObject) == BlobReader.ReadInt32(22428) || (int)Fluorapatite.Invoke(exchangeObject) == BlobReader.ReadInt32(22432))
            {
                Singleton29.Invoke(checkThird, BlobReader.ReadInt32(22436) != 0);
                Singleton29.Invoke(buttonSubmit, BlobReader.ReadInt32(22440) != 0);
                Singleton29.Invoke(labelSecond, BlobReader.ReadInt32(22444) != 0);
                Singleton29.Invoke(logoPictureBox, BlobReader.ReadInt32(22448) != 0);
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // ConfirmAndClose runs for any nonzero value read from the event args. A zero value
            // lets the close go ahead with no extra step.
            if ((int)CloseReasonReader.Invoke(e) != 0)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        private void RunExchangeTask(object sender, EventArgs e)
        {
            // The caption text returned by Diamond.Call replaces the field. A later run therefore
            // starts from the edited caption rather than the one read in LoadOptions.
            captionText = Diamond.Call(this, userInteraction, exchangeObject, DefaultValueProvider.Call(), StringPool.ReadString(42312), BlobReader.ReadInt32(22452) != 0, captionText, connection);
            // The dialog result is set only after Diamond.Call has returned.
            Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(22456));
        }

        private void RunSecondaryTask(object sender, EventArgs e)
        {
            // This mirrors RunExchangeTask but works on helpText with a different provider value
            // and pooled string. Each handler keeps its own text field.
            helpText = Diamond.Call(this, userInteraction, exchangeObject, AmberDeltaSingleton.Call(), StringPool.ReadString(42367), BlobReader.ReadInt32(22460) != 0, helpText, connection);
            Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(22464));
        }

        private void HandleHelpRequest(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(18090);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A single key value from the table opens help and returns the table flag at once.
            // That key never reaches the base handling in Singleton23.Call.
            if ((int)keyData == BlobReader.ReadInt32(22468))
            {
                // Both arguments are null here, which is fine because HandleHelpRequest reads
                // neither sender nor e.
                HandleHelpRequest(null, null);
                return BlobReader.ReadInt32(22472) != 0;
            }

            // Every other key is handed on, and that call's result is returned unchanged.
            return Singleton23.Call(this, ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is disposed only on an explicit dispose. A finalizer-driven call
                // skips it but still reaches the call below.
                if (components != null)
                {
                    InstanceHolder146.Invoke(components);
                }
            }

            // This call runs whether disposing is true or false.
            GildedJettySingleton.Call(this, disposing);
        }
    }
}
