/*
 * Copies settings from PowerShell result objects into the dialog's controls. For each PSObject,
 * named properties are looked up by StringPool strings. A property with a non-null value is
 * written to its matching text box, check box, numeric box, combo box or radio pair. A null value
 * leaves that control as it was. Four collection-valued properties go to AddItemsToList along with
 * a target list control.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Windows.Forms;
namespace App.Dialogs {
	internal sealed partial class ExchangeObjectDialog4 : Form {
		/// <summary>
		/// Walks the results in order and writes each object's values over the controls, so with
		/// several objects the last non-null value for each scalar control is the one shown; an
		/// empty collection leaves every control untouched.
		/// </summary>
		private void PopulateControls(ICollection<PSObject> results) {
			PSObject e;
			using (IEnumerator<PSObject> f = results.GetEnumerator()) {
				while (f.MoveNext()) {
					e = f.Current;
					TextBox i = textBoxFilter;
					string r;
					// The filter text is the only control always written: a null property value
					// clears it to an empty string rather than keeping the previous text.
					if (e.Properties[StringPool.ReadString(131027)].Value != null) {
						r = e.Properties[StringPool.ReadString(131027)].Value.ToString();
					} else {
						r = string.Empty;
					}
					i.Text = r;
					if (e.Properties[StringPool.ReadString(130984)].Value != null) {
						// Each flag is unboxed with a direct cast, so the value must be stored as
						// a bool; a value of another type, such as a string, makes the cast throw
						// instead of being converted.
						appendCheckBox.Checked = (bool)e.Properties[StringPool.ReadString(130984)].Value;
					}
					if (e.Properties[StringPool.ReadString(131064)].Value != null) {
						checkBoxLimitEleven.Checked = (bool)e.Properties[StringPool.ReadString(131064)].Value;
					}
					if (e.Properties[StringPool.ReadString(131115)].Value != null) {
						checkBoxSettingThree.Checked = (bool)e.Properties[StringPool.ReadString(131115)].Value;
					}
					if (e.Properties[StringPool.ReadString(131164)].Value != null) {
						checkBoxSettingFour.Checked = (bool)e.Properties[StringPool.ReadString(131164)].Value;
					}
					if (e.Properties[StringPool.ReadString(131235)].Value != null) {
						checkBoxLimitTwelve.Checked = (bool)e.Properties[StringPool.ReadString(131235)].Value;
					}
					if (e.Properties[StringPool.ReadString(131366)].Value != null) {
						// Unboxing to int needs a boxed Int32, and assigning a NumericUpDown's
						// Value throws if the number is outside that control's Minimum and
						// Maximum.
						numericLimitTwo.Value = (int)e.Properties[StringPool.ReadString(131366)].Value;
					}
					if (e.Properties[StringPool.ReadString(131296)].Value != null) {
						comboBox.Text = e.Properties[StringPool.ReadString(131296)].Value.ToString();
					}
					// These two controls are filled only when Holder52 returns a value for
					// cmdletCommand equal to this pooled string; otherwise they keep their current
					// state even if the object carries those properties.
					if (Holder52.Get(cmdletCommand) == StringPool.ReadString(132410)) {
						if (e.Properties[StringPool.ReadString(131333)].Value != null) {
							checkBoxLogEnabled.Checked = (bool)e.Properties[StringPool.ReadString(131333)].Value;
						}
						if (e.Properties[StringPool.ReadString(31804)].Value != null) {
							fifthLimitNumeric.Value = (int)e.Properties[StringPool.ReadString(31804)].Value;
						}
					}
					if (e.Properties[StringPool.ReadString(131405)].Value != null) {
						checkBoxLimitTwo.Checked = (bool)e.Properties[StringPool.ReadString(131405)].Value;
					}
					if (e.Properties[StringPool.ReadString(131454)].Value != null) {
						firstLimitNumeric.Value = (int)e.Properties[StringPool.ReadString(131454)].Value;
					}
					if (e.Properties[StringPool.ReadString(131503)].Value != null) {
						checkBoxLimitFive.Checked = (bool)e.Properties[StringPool.ReadString(131503)].Value;
					}
					if (e.Properties[StringPool.ReadString(131558)].Value != null) {
						checkBoxLimitFour.Checked = (bool)e.Properties[StringPool.ReadString(131558)].Value;
					}
					if (e.Properties[StringPool.ReadString(131587)].Value != null) {
						checkBoxLimitEight.Checked = (bool)e.Properties[StringPool.ReadString(131587)].Value;
					}
					if (e.Properties[StringPool.ReadString(131632)].Value != null) {
						fourthLimitNumeric.Value = (int)e.Properties[StringPool.ReadString(131632)].Value;
					}
					if (e.Properties[StringPool.ReadString(131683)].Value != null) {
						numericLimitThree.Value = (int)e.Properties[StringPool.ReadString(131683)].Value;
					}
					if (e.Properties[StringPool.ReadString(131763)].Value != null) {
						radioModeTwo.Checked = (bool)e.Properties[StringPool.ReadString(131763)].Value;
						// The partner radio is derived, not read: radioModeTwo's state as 1 or 0
						// is compared with an integer from BlobReader, and radioModeOne is checked
						// only on a match. For example, if radioModeTwo became true the left side
						// is 1, so radioModeOne ends checked only if that integer is 1.
						radioModeOne.Checked = (radioModeTwo.Checked ? 1 : 0) == BlobReader.ReadInt32(81236);
					}
					if (e.Properties[StringPool.ReadString(131800)].Value != null) {
						radioDetailsTwo.Checked = (bool)e.Properties[StringPool.ReadString(131800)].Value;
						// Same pattern as the mode pair, with its own BlobReader offset deciding
						// when contactsRadio is checked.
						contactsRadio.Checked = (radioDetailsTwo.Checked ? 1 : 0) == BlobReader.ReadInt32(81240);
					}
					if (e.Properties[StringPool.ReadString(131732)].Value != null) {
						radioAuditTwo.Checked = (bool)e.Properties[StringPool.ReadString(131732)].Value;
						groupsRadio.Checked = (radioAuditTwo.Checked ? 1 : 0) == BlobReader.ReadInt32(81244);
					}
					if (e.Properties[StringPool.ReadString(131971)].Value != null) {
						checkBoxSettingOne.Checked = (bool)e.Properties[StringPool.ReadString(131971)].Value;
					}
					if (e.Properties[StringPool.ReadString(132020)].Value != null) {
						checkBoxLimitTen.Checked = (bool)e.Properties[StringPool.ReadString(132020)].Value;
					}
					if (e.Properties[StringPool.ReadString(132073)].Value != null) {
						checkBoxLimitNine.Checked = (bool)e.Properties[StringPool.ReadString(132073)].Value;
					}
					if (e.Properties[StringPool.ReadString(132116)].Value != null) {
						checkBoxSettingTwo.Checked = (bool)e.Properties[StringPool.ReadString(132116)].Value;
					}
					if (e.Properties[StringPool.ReadString(132159)].Value != null) {
						checkBoxSettingSix.Checked = (bool)e.Properties[StringPool.ReadString(132159)].Value;
					}
					if (e.Properties[StringPool.ReadString(132202)].Value != null) {
						checkBoxSettingFive.Checked = (bool)e.Properties[StringPool.ReadString(132202)].Value;
					}
					if (e.Properties[StringPool.ReadString(132229)].Value != null) {
						checkBoxSettingSeven.Checked = (bool)e.Properties[StringPool.ReadString(132229)].Value;
					}
					if (e.Properties[StringPool.ReadString(132274)].Value != null) {
						checkBoxFilterFour.Checked = (bool)e.Properties[StringPool.ReadString(132274)].Value;
					}
					if (e.Properties[StringPool.ReadString(132309)].Value != null) {
						checkBoxFilterThree.Checked = (bool)e.Properties[StringPool.ReadString(132309)].Value;
					}
					if (e.Properties[StringPool.ReadString(132338)].Value != null) {
						checkBoxFilterFive.Checked = (bool)e.Properties[StringPool.ReadString(132338)].Value;
					}
					// Unlike the scalar settings, these four values are passed on without a null
					// check, so AddItemsToList receives whatever each property holds, null
					// included, once per result object.
					AddItemsToList(e.Properties[StringPool.ReadString(131878)].Value, listViewResults);
					AddItemsToList(e.Properties[StringPool.ReadString(131909)].Value, contactsList);
					AddItemsToList(e.Properties[StringPool.ReadString(131946)].Value, groupsList);
					AddItemsToList(e.Properties[StringPool.ReadString(131843)].Value, itemList);
				}
			}
		}
	}
}
