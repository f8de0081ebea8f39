/*
 * Shows a modal settings dialog for one Exchange object and, when it closes with the expected
 * result, copies the chosen settings into a cmdlet command. The static entry point builds the
 * dialog, hands it the object, connection and executor, and sets initial control states. It then
 * shows the dialog against the owner window and, on a matching result, passes a long series of
 * keyed control values onto the command. The dialog is passed to a cleanup call on every exit
 * path.
 */
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;
namespace App.Dialogs
{
    internal sealed partial class ExchangeObjectDialog4 : Form
    {
        /// <summary>
        /// The command is changed only after the dialog returns the matching result. The returned
        /// DialogResult lets the caller tell an accepted dialog from any other outcome.
        /// </summary>
        internal static DialogResult ShowExchangeObjectDialog(IWin32Window owner, IExchangeObject exchangeObject, CmdletCommand command, IExchangeConnection connection, bool enableOption, IUserInteraction userInteraction)
        {
            // Created outside the try so that the finally block always has an instance to pass to
            // the cleanup call.
            ExchangeObjectDialog4 dialog = new ExchangeObjectDialog4(userInteraction);
            try
            {
                // The hint label is filled from the exchange object before the dialog is shown, so
                // the user sees it when the dialog opens.
                InstanceHolder1222.Invoke(dialog.labelHint, SharedHolder126.Invoke(exchangeObject));
                // The connection, the executor derived from it and the exchange object are stored
                // on the instance before display, so handlers running while the dialog is open can
                // reach them.
                dialog.exchangeConnection = connection;
                dialog.powerShellExecutor = TimerToken.Get(Holder79.Invoke(connection));
                dialog.exchangeObject = exchangeObject;
                // The check box state comes from comparing the converted enableOption flag with a
                // stored integer, so the flag does not map directly onto checked or unchecked.
                InstanceHolder056.Invoke(dialog.checkBoxEnabled, (int)InstanceHolder1292.Invoke(enableOption, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(81180));
                // This runs after the previous call, so the static IsRunning property reflects
                // whatever that call left on the check box. It is global state, visible outside
                // this dialog.
                ExchangeTasksForm2.IsRunning = InstanceHolder100.Invoke(dialog.checkBoxEnabled);
                Holder114.Invoke(SharedHolder060.Invoke(dialog.tabControl), dialog.tabPageLog);
                // The same value read from the exchange object is compared with three different
                // stored thresholds. A reading below a threshold passes true for that control, so
                // the controls can differ for one object.
                Juggler.Invoke(dialog.checkBoxLogEnabled, ((int)CommandUserReader.Read(exchangeObject) < BlobReader.ReadInt32(81184)));
                Juggler.Invoke(dialog.checkBoxLogAlert, ((int)CommandUserReader.Read(exchangeObject) < BlobReader.ReadInt32(81188)));
                Juggler.Invoke(dialog.fifthLimitNumeric, ((int)CommandUserReader.Read(exchangeObject) < BlobReader.ReadInt32(81192)));
                // The owner window and the dialog go into one call whose DialogResult decides
                // whether anything is written to the command.
                DialogResult result = FernForgeSingleton.Invoke(dialog, owner);
                // Any other result skips the whole block, leaving the command exactly as it was
                // passed in.
                if ((int)result == BlobReader.ReadInt32(81196))
                {
                    // Each write follows one pattern: the command goes through Gorse, a pooled
                    // string key is added, and the control's value is passed to SharedHolder100.
                    // Check box values are boxed as objects.
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(130984)), (object)InstanceHolder100.Invoke(dialog.appendCheckBox));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131027)), FixedDirectoryHolder.Invoke(dialog.textBoxFilter));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131064)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitEleven));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131115)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingThree));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131164)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingFour));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131235)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitTwelve));
                    // The combo value is written only when its check box is checked and the
                    // combo's reported value meets a stored lower bound. An unchecked box or a
                    // value below the bound writes nothing.
                    if (InstanceHolder100.Invoke(dialog.checkBoxFilterTwo))
                    {
                        if (FernMarker.Invoke(dialog.comboBox) >= BlobReader.ReadInt32(81200))
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131296)), FixedDirectoryHolder.Invoke(dialog.comboBox));
                        }
                    }
                    // A test on the command, using a pooled string, gates both log settings. The
                    // alert number is written only inside this branch and only when the alert box
                    // is checked.
                    if (Holder103.Call(Singleton45.Invoke(command), StringPool.ReadString(18283)))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131333)), (object)InstanceHolder100.Invoke(dialog.checkBoxLogEnabled));
                        if (InstanceHolder100.Invoke(dialog.checkBoxLogAlert))
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(31804)), (object)Singleton43.Invoke(dialog.fifthLimitNumeric));
                        }
                    }
                    // Numeric limits are written only when their check box is checked, while plain
                    // check box values are written whether checked or not.
                    if (InstanceHolder100.Invoke(dialog.checkBoxLimitThree))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131366)), (object)Singleton43.Invoke(dialog.numericLimitTwo));
                    }
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131405)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitTwo));
                    if (InstanceHolder100.Invoke(dialog.checkBoxLimitOne))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131454)), (object)Singleton43.Invoke(dialog.firstLimitNumeric));
                    }
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131503)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitFive));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131558)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitFour));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131587)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitEight));
                    if (InstanceHolder100.Invoke(dialog.checkBoxLimitSeven))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131632)), (object)Singleton43.Invoke(dialog.fourthLimitNumeric));
                    }
                    if (InstanceHolder100.Invoke(dialog.checkBoxLimitSix))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131683)), (object)Singleton43.Invoke(dialog.numericLimitThree));
                    }
                    // The three radio-button values are written unconditionally, whichever button
                    // the user picked.
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131732)), (object)SingletonHolder127.Invoke(dialog.radioAuditTwo));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131763)), (object)SingletonHolder127.Invoke(dialog.radioModeTwo));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131800)), (object)SingletonHolder127.Invoke(dialog.radioDetailsTwo));
                    // The item list is skipped when the value read from the exchange object equals
                    // a stored integer. The other three lists below are always written.
                    if ((int)Kiln.Invoke(exchangeObject) != BlobReader.ReadInt32(81204))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131843)), dialog.GetSelectedTags(dialog.itemList));
                    }
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131878)), dialog.GetSelectedTags(dialog.listViewResults));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131909)), dialog.GetSelectedTags(dialog.contactsList));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131946)), dialog.GetSelectedTags(dialog.groupsList));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(131971)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingOne));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132020)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitTen));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132073)), (object)InstanceHolder100.Invoke(dialog.checkBoxLimitNine));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132116)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingTwo));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132159)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingSix));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132202)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingFive));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132229)), (object)InstanceHolder100.Invoke(dialog.checkBoxSettingSeven));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132274)), (object)InstanceHolder100.Invoke(dialog.checkBoxFilterFour));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132309)), (object)InstanceHolder100.Invoke(dialog.checkBoxFilterThree));
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(132338)), (object)InstanceHolder100.Invoke(dialog.checkBoxFilterFive));
                }
                // The same result is returned whether or not settings were copied, and the cleanup
                // in finally still runs afterwards.
                return result;
            }
            finally
            {
                if (dialog != null)
                {
                    // Runs even if a write above throws, so the dialog instance does not outlive
                    // this call.
                    InstanceHolder146.Invoke(dialog);
                }
            }
        }
        /// <summary>
        /// Depends only on a stored integer, not on instance state: any nonzero value gives true,
        /// zero gives false.
        /// </summary>
        private bool ShouldShowWarnings()
        {
            bool flag = BlobReader.ReadInt32(81208) != 0;
            return flag;
        }
    }
}
