/*
 * The form's load handler either builds and runs a command from the dialog's fields or reports a
 * failed validation. On the valid path it sets four controls from stored flags, creates the
 * command in cmdletCommand, and fills named parameters from the name, recipient options, result
 * label and description. It then fills eighteen attribute parameters if the edited rule passes a
 * numeric check. If isInitialized is true, it also sets a combined rule-and-options value and
 * resets those eighteen parameters plus the recipient one. Every parameter is looked up by a
 * pooled name through Gorse and SingletonHolder432 on cmdletCommand and given its value through
 * SharedHolder100, so cmdletCommand must be assigned before any of these steps.
 */
using System;
using System.Windows.Forms;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Infrastructure;

namespace App.Dialogs
{
    /// <summary>
    /// Dialog that builds and runs the command for a dynamic group rule.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    internal sealed partial class DynamicGroupRuleForm : Form
    {
        /// <summary>
        /// Validates the inputs, fills the command parameters from the dialog and runs the command.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // ValidateInputs decides the whole path: if it returns true, a command is built and
            // run; if it returns false, nothing is built and only the message and dialog result in
            // the else branch apply.
            if (this.ValidateInputs())
            {
                // The four control states come from stored flags at consecutive offsets 2560,
                // 2564, 2568 and 2572, and are set before the command is built.
                Singleton29.Invoke(this.errorGroupBox, BlobReader.ReadInt32(2560) != 0);
                Singleton29.Invoke(this.okButton, BlobReader.ReadInt32(2564) != 0);
                Singleton29.Invoke(this.cancelButton, BlobReader.ReadInt32(2568) != 0);
                Juggler.Invoke(this.errorLabel, BlobReader.ReadInt32(2572) != 0);

                // The command gets an empty first argument, the same pooled string 3706 twice, and
                // a version cast from a stored integer. Storing it in the field lets the later
                // parameter steps and RunCommand share one instance.
                this.cmdletCommand = CmdletCommandFactory.Invoke(
                    string.Empty,
                    StringPool.ReadString(3706),
                    StringPool.ReadString(3706),
                    (ExchangeVersions)BlobReader.ReadInt32(2576));

                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(1)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.nameTextBox)));

                // Both branches give a value to the same parameter, pooled name 3763: the radio
                // button's own text when it is checked, otherwise the string built from the
                // checkboxes.
                if (SingletonHolder127.Invoke(this.matchAllRadioButton))
                {
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3763)),
                        Quince.Invoke(Holder91.Invoke(this.matchAllRadioButton)));
                }
                else
                {
                    // Each of the first four checkboxes adds its text joined with pooled string
                    // 3800 only when InstanceHolder100 is true for that box; otherwise it passes
                    // null to ChoiceBuilder. The archive box adds its text without that string.
                    string includedRecipients = InstanceHolder100.Invoke(this.contactOptionCheck)
                        ? InstanceHolder0133.Call(Holder91.Invoke(this.contactOptionCheck), StringPool.ReadString(3800))
                        : null;
                    includedRecipients = ChoiceBuilder.Call(includedRecipients, InstanceHolder100.Invoke(this.enableCheckBox)
                        ? InstanceHolder0133.Call(Holder91.Invoke(this.enableCheckBox), StringPool.ReadString(3800))
                        : null);
                    includedRecipients = ChoiceBuilder.Call(includedRecipients, InstanceHolder100.Invoke(this.filterCheckBox)
                        ? InstanceHolder0133.Call(Holder91.Invoke(this.filterCheckBox), StringPool.ReadString(3800))
                        : null);
                    includedRecipients = ChoiceBuilder.Call(includedRecipients, InstanceHolder100.Invoke(this.notifyCheckBox)
                        ? InstanceHolder0133.Call(Holder91.Invoke(this.notifyCheckBox), StringPool.ReadString(3800))
                        : null);
                    includedRecipients = ChoiceBuilder.Call(includedRecipients, InstanceHolder100.Invoke(this.archiveCheckBox)
                        ? Quince.Invoke(Holder91.Invoke(this.archiveCheckBox))
                        : null);

                    // When the built string meets the SingletonHolder062 check against pooled
                    // string 3800, the separator appended after the first four checkboxes,
                    // ValueHolderF cuts it. Its start comes from stored value 2580, and its length
                    // is the SingletonHolder12 result minus stored value 2584.
                    if (SingletonHolder062.Invoke(includedRecipients, StringPool.ReadString(3800)))
                    {
                        includedRecipients = ValueHolderF.Invoke(
                            includedRecipients,
                            BlobReader.ReadInt32(2580),
                            SingletonHolder12.Invoke(includedRecipients) - BlobReader.ReadInt32(2584));
                    }

                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3763)),
                        includedRecipients);
                }

                // The result parameter, pooled name 3803, is set only when BufferToken returns
                // false for the label's text; otherwise it stays unset.
                if (!BufferToken.Call(Quince.Invoke(Holder91.Invoke(this.resultLabel))))
                {
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3803)),
                        Quince.Invoke(Holder91.Invoke(this.resultLabel)));
                }

                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(2232)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.descriptionTextBox)));

                // isInitialized is taken from a stored flag here and read again below to choose
                // whether the rule string and reset steps run.
                this.isInitialized = BlobReader.ReadInt32(2588) != 0;

                // The eighteen attribute parameters are filled only when Singleton88 of the edited
                // rule's InstanceHolder1232 value is greater than stored threshold 2592, so
                // editedRule must be set before the form loads. Each line pairs one pooled
                // parameter name with ReadAttributeValue of its own key.
                if (Singleton88.Invoke(InstanceHolder1232.Invoke(this.editedRule)) > BlobReader.ReadInt32(2592))
                {
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3840)), this.ReadAttributeValue(Singleton130.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3893)), this.ReadAttributeValue(InstanceHolder1043.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3936)), this.ReadAttributeValue(Injector.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(3973)), this.ReadAttributeValue(InstanceHolder135.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4028)), this.ReadAttributeValue(Holder99.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4083)), this.ReadAttributeValue(JadeDeltaSingleton.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4138)), this.ReadAttributeValue(ValueHolder7.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4193)), this.ReadAttributeValue(IvoryGroveSingleton.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4248)), this.ReadAttributeValue(Hazel.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4303)), this.ReadAttributeValue(SingletonHolder059.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4358)), this.ReadAttributeValue(Holder50.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4413)), this.ReadAttributeValue(InstanceHolder1263.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4468)), this.ReadAttributeValue(InstanceHolder1102.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4525)), this.ReadAttributeValue(SingletonHolder35.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4582)), this.ReadAttributeValue(InstanceHolder21.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4639)), this.ReadAttributeValue(InstanceHolder99.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4696)), this.ReadAttributeValue(Lexer.Call()));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4753)), this.ReadAttributeValue(FieldToken.Call()));
                }

                if (this.isInitialized)
                {
                    string ruleText = InstanceHolder77.Call(this.editedRule);
                    string optionsText = this.BuildOptionsString();
                    // optionsText is joined with pooled string 4810 only when BufferToken returns
                    // false for both ruleText and optionsText. In every other case it is passed to
                    // ChoiceBuilder unchanged.
                    if (!BufferToken.Call(ruleText))
                    {
                        if (!BufferToken.Call(optionsText))
                        {
                            optionsText = BaseIndexHolder.Call(StringPool.ReadString(4810), optionsText);
                        }
                    }

                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(4833)),
                        ChoiceBuilder.Call(ruleText, optionsText));

                    // These indices are the eighteen attribute parameter names used above plus the
                    // recipient parameter 3763. This list must stay in step with those calls for
                    // all of them to be reset.
                    int[] clearedParameters =
                    {
                        3840, 3893, 3936, 3973, 4028, 4083, 4138, 4193, 4248, 4303,
                        4358, 4413, 4468, 4525, 4582, 4639, 4696, 4753, 3763
                    };
                    // Each listed parameter is given pooled string 27. This happens after the
                    // attribute block, so it replaces whatever that block set.
                    foreach (int parameter in clearedParameters)
                    {
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(Gorse.Invoke(this.cmdletCommand), StringPool.ReadString(parameter)),
                            StringPool.ReadString(27));
                    }
                }

                // RunCommand is reached only on the valid path, after every parameter step has
                // run.
                this.RunCommand(this.cmdletCommand);
            }
            else
            {
                // The message comes from CellToken and is sent through userInteraction with a null
                // second argument, a stored severity and a stored flag.
                CoreQueueHolder.Invoke(
                    this.userInteraction,
                    null,
                    CellToken.Call(),
                    (EventSeverity)BlobReader.ReadInt32(2596),
                    BlobReader.ReadInt32(2600) != 0);
                // The dialog result is cast from stored value 2604 and set through Buttress, so a
                // failed validation ends with a result rather than a command.
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(2604));
            }
        }
    }
}
