/*
 * Edits the e-mail address list of one Exchange object in a modal WinForms dialog and writes the
 * result into a cmdlet command's parameters. ShowExchangeDialog builds the form, stores the object
 * in currentRow, fills the list view from the object's address and alternate properties, sets the
 * policy checkbox, and then shows the dialog. Event handlers edit the list in place, encoding each
 * address's primary and alternate state in its ImageKey and font, and keep the buttons' Enabled
 * flags in step with the selection and the checkbox. After the dialog closes with the accepted
 * result, GetAddressList turns the items back into prefixed strings for the command. Counts,
 * indices, flags and many strings are read from BlobReader and StringPool rather than written
 * inline.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;

namespace App.Dialogs
{
	/// <summary>
	/// Instances are created only through ShowExchangeDialog, since the constructor is private, and
	/// that method disposes the form after ShowDialog returns, so no instance outlives one call.
	/// </summary>
	internal sealed class ExchangeObjectDialog2 : Form
	{
		/// <summary>
		/// The object being edited. ShowExchangeDialog assigns it before calling FillList and
		/// FillAutoUpdate, which both read properties from it, so it must be set before either
		/// runs.
		/// </summary>
		private IExchangeObject currentRow;
		/// <summary>
		/// Used for the message boxes and yes/no prompts the handlers show, and passed to
		/// ExchangeHelpers.ConfirmAndClose.
		/// </summary>
		private readonly IUserInteraction userInteraction;
		/// <summary>
		/// Container that owns imlAddresses, which InitializeComponent creates with it; Dispose
		/// releases it.
		/// </summary>
		private IContainer components;
		private Label lblTitle;
		private Label lblSubtitle;
		private Button btnOk;
		private Label lblObjectName;
		private Button btnClose;
		private Label lblHint;
		private Button btnCancel;
		private GroupBox grpAddresses;
		/// <summary>
		/// Holds one item per address. Besides its group, each item's ImageKey carries its state:
		/// the four AddressConstants keys combine primary or secondary with alternate or not. For
		/// non-SMTP entries loaded by FillList, the key is the address prefix itself, which
		/// GetAddressList writes back out.
		/// </summary>
		private ListView lvAddresses;
		private CheckBox chkAutoUpdate;
		private Button btnAdd;
		private Button btnSetPrimary;
		private Button btnRemove;
		private Button btnEdit;
		private ColumnHeader colAddress;
		private PictureBox picWarning;
		private ImageList imlAddresses;
		private Button btnSetAlternate;

		/// <summary>
		/// Font is assigned before InitializeComponent so that controls without an explicit font
		/// inherit the message-box font. Text is assigned after it so the resource title replaces
		/// the one InitializeComponent sets.
		/// </summary>
		private ExchangeObjectDialog2(IUserInteraction iu)
		{
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
			userInteraction = iu;
			Text = UiResources.ExchangeObjectDialogTitle;
		}

		/// <summary>
		/// Shows the dialog for object o and, when the user accepts, writes the edited state into
		/// cc's parameters; any other result leaves cc untouched. userOption only feeds the
		/// PowerShellExecutor used to detect Exchange Online. The raw ShowDialog result is
		/// returned, so callers compare it themselves.
		/// </summary>
		internal static DialogResult ShowExchangeDialog(
			IWin32Window parent
			, IUserInteraction iu
			, IExchangeObject o
			, CmdletCommand cc
			, string userOption)
		{
			ExchangeObjectDialog2 form = new ExchangeObjectDialog2(iu);
			try{
				// The object is stored and displayed before FillList and FillAutoUpdate run,
				// because both read its properties; lblObjectName.Tag also keeps a reference to
				// it.
				form.currentRow = o;
				form.lblObjectName.Text = o.ExObjectName;
				form.lblObjectName.Tag = o;
				form.FillList();
				form.FillAutoUpdate();
				DialogResult answer = form.ShowDialog(parent);

				// Only the result matching the stored value commits changes. The address and
				// alternate parameters use the same pooled names that FillList reads from the
				// object, so those properties are written back under the names they came from.
				if((int)answer == BlobReader.ReadInt32(54304)){

					// The policy parameter is set only when the connection is not Exchange Online,
					// so on Exchange Online the checkbox value is left out of the command.
					var exe = new PowerShellExecutor(userOption);
					if (!exe.IsExchangeOnline){
						cc.Parameters[StringPool.ReadString(78471)].CmdletParameterValue = (object)form.chkAutoUpdate.Checked;
					}

					// With enough items, the serialized list replaces the address parameter;
					// otherwise the parameter gets a new string array of a stored length.
					if(form.lvAddresses.Items.Count > BlobReader.ReadInt32(54308)){
						cc.Parameters[StringPool.ReadString(13124)].CmdletParameterValue = form.GetAddressList();
						// The alternate parameter is the alternate item's text prefixed with
						// AddressConstants.PrimaryPrefix. It is set only when GetAlternateIndex
						// exceeds the stored bound; otherwise the parameter keeps whatever value
						// it already had.
						if(AddressListHelper.GetAlternateIndex(form.lvAddresses) > BlobReader.ReadInt32(54312)){
							cc.Parameters[StringPool.ReadString(2155)].CmdletParameterValue = AddressConstants.PrimaryPrefix
								+ form.lvAddresses.Items[AddressListHelper.GetAlternateIndex(form.lvAddresses)].Text;
						}
					}else{
						cc.Parameters[StringPool.ReadString(13124)].CmdletParameterValue = new string [BlobReader.ReadInt32(54316)];
					}
				}
				return answer;
				}
			finally{
				if(form!=null)
					form.Dispose();
			}
		}


		/// <summary>
		/// Decides whether OK may close the dialog and shows or hides picWarning to match. A list
		/// with more items than the stored bound passes or fails depending on where GetPrimaryIndex
		/// points; a shorter list takes the separate else branch. btnOk_Click acts on the result.
		/// </summary>
		private bool ValidateAddresses()
		{
			bool isValid = BlobReader.ReadInt32(54320) != 0;
			if (lvAddresses.Items.Count > BlobReader.ReadInt32(54324))
			{
				if(AddressListHelper.GetPrimaryIndex(lvAddresses) < BlobReader.ReadInt32(54328)){
					picWarning.Visible = BlobReader.ReadInt32(54332) != 0;
					isValid = BlobReader.ReadInt32(54336) != 0;
				}
				else{
					picWarning.Visible = BlobReader.ReadInt32(54340) != 0;
				}
			}else{
				picWarning.Visible = BlobReader.ReadInt32(54344) != 0;
				isValid = BlobReader.ReadInt32(54348) != 0;
			}
			return isValid;
		}

		/// <summary>
		/// Converts the list view back to the string form the cmdlet parameter takes. The array is
		/// sized as all items minus one group's count, so the loop must skip exactly that group's
		/// items for its writes to fit. Items outside both tested groups are written as ImageKey,
		/// Separator and text. Items in the remaining group get PrimaryPrefix at the primary index
		/// and AddressPrefix otherwise.
		/// </summary>
		private string [] GetAddressList()
		{
			string [] addressList = new string [BlobReader.ReadInt32(54352)];
			if (lvAddresses.Items.Count > BlobReader.ReadInt32(54356))
			{
				int primaryIndex = AddressListHelper.GetPrimaryIndex(lvAddresses);
				int loop = BlobReader.ReadInt32(54360);
				addressList = new string [lvAddresses.Items.Count - lvAddresses.Groups[BlobReader.ReadInt32(54364)].Items.Count];
				foreach (ListViewItem lv in lvAddresses.Items)
				{
					if (lv.Group != lvAddresses.Groups[BlobReader.ReadInt32(54368)]
						&& lv.Group != lvAddresses.Groups[BlobReader.ReadInt32(54372)]){
						// Items from the per-prefix groups keep their prefix in ImageKey, set by
						// FillList, so joining it with the separator and the text rebuilds their
						// original entry.
						addressList[loop] = lv.ImageKey + AddressConstants.Separator + lv.Text;
						loop += BlobReader.ReadInt32(54376);
						continue;
					}
					if (lv.Group == lvAddresses.Groups[BlobReader.ReadInt32(54380)]){
						if (lv.Index == primaryIndex){
							addressList[loop] = AddressConstants.PrimaryPrefix + lv.Text;
							loop += BlobReader.ReadInt32(54384);
						}else{
							addressList[loop] = AddressConstants.AddressPrefix + lv.Text;
							loop += BlobReader.ReadInt32(54388);
						}
					}
				}
			}
			return addressList;
		}

		private void FillList()
		{
			// Both properties are read under the same pooled names that ShowExchangeDialog later
			// uses as cmdlet parameter keys. An empty alternate property is replaced by a pooled
			// default, so the later split and comparisons always have a string to work on.
			string addresses = currentRow.GetProperty(StringPool.ReadString(13124));
			string alternate = currentRow.GetProperty(StringPool.ReadString(2155));
			if (string.IsNullOrEmpty(alternate))
			{
				alternate = StringPool.ReadString(78531);
			}

			if (!string.IsNullOrEmpty(addresses))
			{
				// Entries are split on one pooled character. Each entry must contain
				// AddressConstants.Separator, because the prefix is taken up to its first
				// occurrence, and IndexOf returning -1 would make Substring throw.
				char[] separators = new char[BlobReader.ReadInt32(54804)];
				separators[BlobReader.ReadInt32(54808)] = Convert.ToChar(StringPool.ReadString(11240));
				string[] addressList = addresses.Split(separators);
				if (addressList.Length > BlobReader.ReadInt32(54812))
				{
					for (int index = BlobReader.ReadInt32(54816); index < addressList.Length; index += BlobReader.ReadInt32(54852))
					{
						string address = addressList[index];
						string prefix = address.Substring(BlobReader.ReadInt32(54820), address.IndexOf(AddressConstants.Separator));
						ListViewItem lvAddress = new ListViewItem();
						if (address.Length >= BlobReader.ReadInt32(54824) && prefix.ToUpper() == AddressConstants.SmtpPrefix)
						{
							// The whole entry, prefix included, is compared with the alternate
							// property ignoring case, and a match picks the alternate variant of
							// the image key. The same test is repeated when the primary key
							// replaces it below.
							lvAddress.ImageKey = address.ToUpper() != alternate.ToUpper()
								? AddressConstants.SecondaryImageKey : AddressConstants.SecondaryAlternateImageKey;
							// The SMTP prefix test above ignores case, but this comparison with
							// PrimarySmtpPrefix is exact, so only the prefix's case separates
							// primary from secondary. A list whose length equals a stored count
							// also takes this branch.
							if (prefix == AddressConstants.PrimarySmtpPrefix || addressList.Length == BlobReader.ReadInt32(54828))
							{
								// The primary item gets a font built from the list's font with a
								// stored style; btnSetPrimary_Click uses the same pattern to mark
								// and unmark primaries.
								lvAddress.Font = new Font(lvAddresses.Font, (FontStyle)BlobReader.ReadInt32(54832));
								lvAddress.ImageKey = address.ToUpper() != alternate.ToUpper()
									? AddressConstants.PrimaryImageKey : AddressConstants.PrimaryAlternateImageKey;
							}
							lvAddress.Group = lvAddresses.Groups[BlobReader.ReadInt32(54836)];
						}
						else
						{
							lvAddress.ImageKey = prefix;
						}

						// Every non-SMTP prefix gets its own group, named and headed by the
						// lowercased prefix. IsNewGroup keeps a second entry with the same prefix
						// from adding the group twice, and the item is then attached by looking up
						// that lowercased name.
						if (prefix.ToUpper() != AddressConstants.SmtpPrefix)
						{
							ListViewGroup group = new ListViewGroup(prefix.ToLower(), prefix.ToLower());
							if (AddressListHelper.IsNewGroup(lvAddresses, prefix))
							{
								lvAddresses.Groups.Add(group);
							}
							lvAddress.Group = lvAddresses.Groups[prefix.ToLower()];
						}
						// The displayed text starts a stored offset past the first occurrence of a
						// stored character.
						lvAddress.Text = address.Substring(address.IndexOf((char)BlobReader.ReadInt32(54840)) + BlobReader.ReadInt32(54844));
						lvAddress.IndentCount = BlobReader.ReadInt32(54848);
						lvAddresses.Items.Add(lvAddress);
					}
				}
			}

			// The alternate property is split on the same character. Only entries whose leading
			// substring matches AddressConstants.AddressPrefix, ignoring case, become items; each
			// one is added with SecondaryAlternateImageKey into a fixed group.
			char[] alternateSeparators = new char[BlobReader.ReadInt32(54856)];
			alternateSeparators[BlobReader.ReadInt32(54860)] = Convert.ToChar(StringPool.ReadString(11240));
			string[] alternateList = alternate.Split(alternateSeparators);
			for (int index = BlobReader.ReadInt32(54864); index < alternateList.Length; index += BlobReader.ReadInt32(54904))
			{
				string address = alternateList[index];
				if (address.Length > BlobReader.ReadInt32(54868)
					&& address.Substring(BlobReader.ReadInt32(54872), BlobReader.ReadInt32(54876)).ToUpper() == AddressConstants.AddressPrefix)
				{
					ListViewItem lvAlternate = new ListViewItem();
					lvAlternate.Text = address.Substring(BlobReader.ReadInt32(54880));
					lvAlternate.ImageKey = AddressConstants.SecondaryAlternateImageKey;
					// A font style is applied when the entry contains PrimaryPrefix anywhere, or
					// when the split list has the stored length.
					if (address.IndexOf(AddressConstants.PrimaryPrefix) >= BlobReader.ReadInt32(54884) || alternateList.Length == BlobReader.ReadInt32(54888))
					{
						lvAlternate.Font = new Font(lvAddresses.Font, (FontStyle)BlobReader.ReadInt32(54892));
					}
					lvAlternate.IndentCount = BlobReader.ReadInt32(54896);
					lvAlternate.Group = lvAddresses.Groups[BlobReader.ReadInt32(54900)];
					lvAddresses.Items.Add(lvAlternate);
				}
			}

			// btnSetAlternate's starting state depends on whether that group received any item
			// from the loops above.
			if (lvAddresses.Groups[BlobReader.ReadInt32(54908)].Items.Count == 0)
			{
				btnSetAlternate.Enabled = BlobReader.ReadInt32(54912) != 0;
			}
		}

		/// <summary>
		/// The checkbox follows whether the policy property is empty: an empty property gives 1 and
		/// a set one gives 0, and that flag is compared with a stored value.
		/// </summary>
		private void FillAutoUpdate()
		{
			string policy = currentRow.GetProperty(StringPool.ReadString(13153));
			chkAutoUpdate.Checked = (string.IsNullOrEmpty(policy) ? 1 : 0) == BlobReader.ReadInt32(54916);
		}


		#region "----------------------------Event Handling Methods"
		/// <summary>
		/// Validation decides which stored DialogResult is assigned, and on failure the
		/// missing-primary message is shown first. ShowExchangeDialog commits parameters only for
		/// the one result it checks, so the value chosen here controls whether edits are saved.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (ValidateAddresses())
			{
				DialogResult = (DialogResult)BlobReader.ReadInt32(54392);
				return;
			}
			userInteraction.ShowMessage(null, UiResources.MissingPrimaryAddressMessage, (EventSeverity)BlobReader.ReadInt32(54396), BlobReader.ReadInt32(54400) != 0);
			DialogResult = (DialogResult)BlobReader.ReadInt32(54404);
		}

		/// <summary>
		/// The Close button and the form's own close path both go through
		/// ExchangeHelpers.ConfirmAndClose.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			ExchangeHelpers.ConfirmAndClose(this, userInteraction);
		}

		/// <summary>
		/// Removes every selected item when the selection exceeds the stored count. Which items can
		/// reach this point is controlled by btnRemove's Enabled state, set in
		/// lvAddresses_SelectedIndexChanged.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (lvAddresses.SelectedItems.Count <= BlobReader.ReadInt32(54408))
			{
				return;
			}
			foreach (ListViewItem lv in lvAddresses.SelectedItems)
			{
				lv.Remove();
			}
		}

		/// <summary>
		/// Moves the primary mark to the selected item, returning early when the selection count
		/// differs from the stored one or the item already has a primary key. The old primary, when
		/// GetPrimaryIndex exceeds the bound, gets a new font and its key mapped from Primary to
		/// Secondary and from PrimaryAlternate to SecondaryAlternate. The selected item then gets
		/// the reverse mapping, so its alternate flag survives the move.
		/// </summary>
		private void btnSetPrimary_Click(object sender, EventArgs e)
		{
			if (lvAddresses.SelectedItems.Count != BlobReader.ReadInt32(54412)
				|| lvAddresses.SelectedItems[BlobReader.ReadInt32(54416)].ImageKey.ToString() == AddressConstants.PrimaryImageKey
				|| lvAddresses.SelectedItems[BlobReader.ReadInt32(54420)].ImageKey.ToString() == AddressConstants.PrimaryAlternateImageKey)
			{
				return;
			}
			int primaryIndex = AddressListHelper.GetPrimaryIndex(lvAddresses);
			if (primaryIndex > BlobReader.ReadInt32(54424))
			{
				lvAddresses.Items[primaryIndex].Font = new Font(lvAddresses.Font, (FontStyle)BlobReader.ReadInt32(54428));
				if (lvAddresses.Items[primaryIndex].ImageKey.ToString() == AddressConstants.PrimaryImageKey)
				{
					lvAddresses.Items[primaryIndex].ImageKey = AddressConstants.SecondaryImageKey;
				}
				else if (lvAddresses.Items[primaryIndex].ImageKey.ToString() == AddressConstants.PrimaryAlternateImageKey)
				{
					lvAddresses.Items[primaryIndex].ImageKey = AddressConstants.SecondaryAlternateImageKey;
				}
			}
			lvAddresses.SelectedItems[BlobReader.ReadInt32(54432)].Font = new Font(lvAddresses.Font, (FontStyle)BlobReader.ReadInt32(54436));
			if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54440)].ImageKey.ToString() == AddressConstants.SecondaryImageKey)
			{
				lvAddresses.SelectedItems[BlobReader.ReadInt32(54444)].ImageKey = AddressConstants.PrimaryImageKey;
			}
			else if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54448)].ImageKey.ToString() == AddressConstants.SecondaryAlternateImageKey)
			{
				lvAddresses.SelectedItems[BlobReader.ReadInt32(54452)].ImageKey = AddressConstants.PrimaryAlternateImageKey;
			}
			// The button is set to a stored state afterwards; the next selection change recomputes
			// it.
			btnSetPrimary.Enabled = BlobReader.ReadInt32(54456) != 0;
		}

		/// <summary>
		/// BeginEdit leads to BeforeLabelEdit, which sets the buttons' state during the edit, and
		/// then to AfterLabelEdit, which validates the new text.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (lvAddresses.SelectedItems.Count == BlobReader.ReadInt32(54460))
			{
				lvAddresses.SelectedItems[BlobReader.ReadInt32(54464)].BeginEdit();
			}
		}

		/// <summary>
		/// Recomputes the address buttons from the current selection. The first branch handles a
		/// selection count equal to a stored value and returns on every path. The second handles
		/// selections at or above another stored count, and the last branch sets all four buttons
		/// to stored states for any other count.
		/// </summary>
		private void lvAddresses_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvAddresses.SelectedItems.Count == BlobReader.ReadInt32(54468))
			{
				if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54472)].Group != lvAddresses.Groups[BlobReader.ReadInt32(54476)])
				{
					btnEdit.Enabled = BlobReader.ReadInt32(54480) != 0;
				}
				// Set-primary depends on the checkbox. When it is checked, the button gets a
				// stored state whatever the item. When it is unchecked, the button changes only
				// for an item in the required group that carries neither primary key and lies
				// outside a second group; otherwise it keeps its earlier state.
				if (!chkAutoUpdate.Checked)
				{
					if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54484)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54488)]
						&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54492)].ImageKey.ToString() != AddressConstants.PrimaryImageKey
						&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54496)].ImageKey.ToString() != AddressConstants.PrimaryAlternateImageKey
						&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54500)].Group != lvAddresses.Groups[BlobReader.ReadInt32(54504)])
					{
						btnSetPrimary.Enabled = BlobReader.ReadInt32(54508) != 0;
					}
				}
				else
				{
					btnSetPrimary.Enabled = BlobReader.ReadInt32(54512) != 0;
				}

				// Remove is offered only for items that carry none of the primary or alternate
				// keys and belong to the given group; every other item gets the opposite stored
				// state.
				if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54516)].ImageKey.ToString() != AddressConstants.SecondaryAlternateImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54520)].ImageKey.ToString() != AddressConstants.PrimaryImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54524)].ImageKey.ToString() != AddressConstants.PrimaryAlternateImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54528)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54532)])
				{
					btnRemove.Enabled = BlobReader.ReadInt32(54536) != 0;
				}
				else
				{
					btnRemove.Enabled = BlobReader.ReadInt32(54540) != 0;
				}

				// Set-alternate needs an item without an alternate key, in the given group, while
				// another group holds more items than the stored bound.
				if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54544)].ImageKey.ToString() != AddressConstants.SecondaryAlternateImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54548)].ImageKey.ToString() != AddressConstants.PrimaryAlternateImageKey
					&& lvAddresses.Groups[BlobReader.ReadInt32(54552)].Items.Count > BlobReader.ReadInt32(54556)
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54560)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54564)])
				{
					btnSetAlternate.Enabled = BlobReader.ReadInt32(54568) != 0;
					return;
				}
				btnSetAlternate.Enabled = BlobReader.ReadInt32(54572) != 0;
				return;
			}

			if (lvAddresses.SelectedItems.Count >= BlobReader.ReadInt32(54576))
			{
				btnEdit.Enabled = BlobReader.ReadInt32(54580) != 0;
				btnSetPrimary.Enabled = BlobReader.ReadInt32(54584) != 0;
				btnSetAlternate.Enabled = BlobReader.ReadInt32(54588) != 0;
				// In a multiple selection, if any selected item sits at the primary index, Remove
				// is set to a stored state. GetPrimaryIndex is evaluated again for each selected
				// item.
				foreach (ListViewItem lv in lvAddresses.SelectedItems)
				{
					if (lv.Index == AddressListHelper.GetPrimaryIndex(lvAddresses))
					{
						btnRemove.Enabled = BlobReader.ReadInt32(54592) != 0;
					}
				}
			}
			else
			{
				btnRemove.Enabled = BlobReader.ReadInt32(54596) != 0;
				btnEdit.Enabled = BlobReader.ReadInt32(54600) != 0;
				btnSetPrimary.Enabled = BlobReader.ReadInt32(54604) != 0;
				btnSetAlternate.Enabled = BlobReader.ReadInt32(54608) != 0;
			}
		}

		/// <summary>
		/// In the unchecked branch Checked is false, so the expression compares 0 with the stored
		/// value. The change is made only for a single selected item in the given group whose font
		/// is not bold. Checking the box sets the button to a fixed stored state.
		/// </summary>
		private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkAutoUpdate.Checked)
			{
				if (lvAddresses.SelectedItems.Count == BlobReader.ReadInt32(54612)
					&& !lvAddresses.SelectedItems[BlobReader.ReadInt32(54616)].Font.Bold
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54620)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54624)])
				{
					btnSetPrimary.Enabled = (chkAutoUpdate.Checked ? 1 : 0) == BlobReader.ReadInt32(54628);
				}
			}
			else
			{
				btnSetPrimary.Enabled = BlobReader.ReadInt32(54632) != 0;
			}
		}

		/// <summary>
		/// Adds an empty secondary address to a fixed group and starts editing it at once. If the
		/// edit ends without text, AfterLabelEdit removes the item again, so no blank entry
		/// remains.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			ListViewItem lvAddress = new ListViewItem();
			lvAddress.Text = String.Empty;
			lvAddress.IndentCount = BlobReader.ReadInt32(54636);
			lvAddress.ImageKey = AddressConstants.SecondaryImageKey;
			lvAddress.Group = lvAddresses.Groups[BlobReader.ReadInt32(54640)];

			lvAddresses.Items.Add(lvAddress);
			lvAddresses.Items[lvAddress.Index].BeginEdit();
		}

		/// <summary>
		/// Finishes an edit. WinForms passes a null Label when an edit is cancelled, so a missing
		/// or empty label removes an item that still has no text, such as one just created by
		/// btnAdd_Click, and cancels the edit. A non-empty label is trimmed and stored before the
		/// checks, so they see the trimmed text.
		/// </summary>
		private void lvAddresses_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			string address;
			if (!string.IsNullOrEmpty(e.Label))
			{
				address = e.Label.Trim();
			}
			else
			{
				if (lvAddresses.Items[e.Item].Text == String.Empty)
				{
					lvAddresses.Items[e.Item].Remove();
				}
				e.CancelEdit = BlobReader.ReadInt32(54644) != 0;
				btnAdd.Enabled = BlobReader.ReadInt32(54648) != 0;
				if (lvAddresses.SelectedItems.Count > BlobReader.ReadInt32(54652)
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54656)].ImageKey.ToString() != AddressConstants.SecondaryAlternateImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54660)].ImageKey.ToString() != AddressConstants.PrimaryImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54664)].ImageKey.ToString() != AddressConstants.PrimaryAlternateImageKey
					&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54668)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54672)])
				{
					btnRemove.Enabled = BlobReader.ReadInt32(54676) != 0;
				}
				return;
			}

			lvAddresses.Items[e.Item].Text = address;
			// Only items in the group headed by the string InitializeComponent gives
			// listViewGroup1 are checked as e-mail addresses. An invalid address is kept only if
			// the user answers yes; otherwise the edit is cancelled and the item removed.
			if (lvAddresses.Items[e.Item].Group.Header == StringPool.ReadString(78522))
			{
				if (!ExchangeHelpers.IsValidEmailAddress(address))
				{
					if (!userInteraction.GetYesNo(null, UiResources.InvalidAddressQuestion, (EventSeverity)BlobReader.ReadInt32(54680)))
					{
						e.CancelEdit = BlobReader.ReadInt32(54684) != 0;
						lvAddresses.Items[e.Item].Remove();
						btnAdd.Enabled = BlobReader.ReadInt32(54688) != 0;
						if (lvAddresses.SelectedItems.Count > BlobReader.ReadInt32(54692)
							&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54696)].ImageKey.ToString() != AddressConstants.SecondaryAlternateImageKey
							&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54700)].ImageKey.ToString() != AddressConstants.PrimaryImageKey
							&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54704)].ImageKey.ToString() != AddressConstants.PrimaryAlternateImageKey
							&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54708)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54712)])
						{
							btnRemove.Enabled = BlobReader.ReadInt32(54716) != 0;
						}
						return;
					}
				}
			}

			// IsUnique receives the text, the item's index and its group name. When the edited
			// item carries an alternate key, the item at a fixed position in a fixed group is
			// given the same text.
			if (AddressListHelper.IsUnique(lvAddresses, lvAddresses.Items[e.Item].Text, e.Item, lvAddresses.Items[e.Item].Group.Name))
			{
				if (lvAddresses.Items[e.Item].ImageKey.ToString() == AddressConstants.SecondaryAlternateImageKey
					|| lvAddresses.Items[e.Item].ImageKey.ToString() == AddressConstants.PrimaryAlternateImageKey)
				{
					lvAddresses.Groups[BlobReader.ReadInt32(54728)].Items[BlobReader.ReadInt32(54732)].Text = address;
				}
			}
			else
			{
				// A duplicate is reported, the edit cancelled and the item removed, whether it was
				// a new item or an existing address.
				userInteraction.ShowMessage(null, UiResources.DuplicateAddressMessage, (EventSeverity)BlobReader.ReadInt32(54736), BlobReader.ReadInt32(54740) != 0);
				e.CancelEdit = BlobReader.ReadInt32(54744) != 0;
				lvAddresses.Items[e.Item].Remove();
			}

			// This path restores both Add and Edit, while the early-return paths above restore
			// only Add. Set-primary and set-alternate stay as BeforeLabelEdit left them until the
			// next selection change.
			btnAdd.Enabled = BlobReader.ReadInt32(54748) != 0;
			btnEdit.Enabled = BlobReader.ReadInt32(54752) != 0;
			if (lvAddresses.SelectedItems.Count > BlobReader.ReadInt32(54756)
				&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54760)].ImageKey.ToString() != AddressConstants.SecondaryAlternateImageKey
				&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54764)].ImageKey.ToString() != AddressConstants.PrimaryImageKey
				&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54768)].ImageKey.ToString() != AddressConstants.PrimaryAlternateImageKey
				&& lvAddresses.SelectedItems[BlobReader.ReadInt32(54772)].Group == lvAddresses.Groups[BlobReader.ReadInt32(54776)])
			{
				btnRemove.Enabled = BlobReader.ReadInt32(54780) != 0;
			}
		}

		/// <summary>
		/// While a label is being edited, all five list buttons are set to stored states.
		/// AfterLabelEdit restores Add, Edit and Remove, and the other two wait for
		/// lvAddresses_SelectedIndexChanged.
		/// </summary>
		private void lvAddresses_BeforeLabelEdit(object sender, LabelEditEventArgs e)
		{
			btnAdd.Enabled = BlobReader.ReadInt32(54784) != 0;
			btnEdit.Enabled = BlobReader.ReadInt32(54788) != 0;
			btnRemove.Enabled = BlobReader.ReadInt32(54792) != 0;
			btnSetPrimary.Enabled = BlobReader.ReadInt32(54796) != 0;
			btnSetAlternate.Enabled = BlobReader.ReadInt32(54800) != 0;
		}

		/// <summary>
		/// Closes with any defined CloseReason go through the same confirmation as btnClose; a
		/// close whose reason is None skips it.
		/// </summary>
		private void ExchangeObjectDialog2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.None)
			{
				ExchangeHelpers.ConfirmAndClose(this, userInteraction);
			}
		}

		/// <summary>
		/// Makes the selected item the alternate. An existing alternate is demoted first: it is
		/// moved into a stored group, a stored item is removed from another group, and its key
		/// loses the alternate flag, with its font reset when it was only secondary. A new item
		/// copying the selected text is then added with SecondaryAlternateImageKey, and the
		/// selected item takes the alternate variant of its current key.
		/// </summary>
		private void btnSetAlternate_Click(object sender, EventArgs e)
		{
			if (lvAddresses.SelectedItems.Count != BlobReader.ReadInt32(54920)
				|| lvAddresses.SelectedItems[BlobReader.ReadInt32(54924)].ImageKey.ToString() == AddressConstants.SecondaryAlternateImageKey
				|| lvAddresses.SelectedItems[BlobReader.ReadInt32(54928)].ImageKey.ToString() == AddressConstants.PrimaryAlternateImageKey)
			{
				return;
			}
			int alternateIndex = AddressListHelper.GetAlternateIndex(lvAddresses);
			if (alternateIndex > BlobReader.ReadInt32(54932))
			{
				lvAddresses.Items[alternateIndex].Group = lvAddresses.Groups[BlobReader.ReadInt32(54936)];
				lvAddresses.Groups[BlobReader.ReadInt32(54940)].Items[BlobReader.ReadInt32(54944)].Remove();
				if (lvAddresses.Items[alternateIndex].ImageKey.ToString() == AddressConstants.SecondaryAlternateImageKey)
				{
					lvAddresses.Items[alternateIndex].ImageKey = AddressConstants.SecondaryImageKey;
					lvAddresses.Items[alternateIndex].Font = new Font(lvAddresses.Font, (FontStyle)BlobReader.ReadInt32(54948));
				}
				else if (lvAddresses.Items[alternateIndex].ImageKey.ToString() == AddressConstants.PrimaryAlternateImageKey)
				{
					lvAddresses.Items[alternateIndex].ImageKey = AddressConstants.PrimaryImageKey;
				}
			}

			ListViewItem lvAlternate = new ListViewItem();
			lvAlternate.Text = lvAddresses.SelectedItems[BlobReader.ReadInt32(54952)].Text;
			lvAlternate.IndentCount = BlobReader.ReadInt32(54956);
			lvAlternate.Font = new Font(lvAddresses.Font, (FontStyle)BlobReader.ReadInt32(54960));
			lvAlternate.ImageKey = AddressConstants.SecondaryAlternateImageKey;
			lvAddresses.Items.Add(lvAlternate);
			lvAlternate.Group = lvAddresses.Groups[BlobReader.ReadInt32(54964)];

			if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54968)].ImageKey.ToString() == AddressConstants.SecondaryImageKey)
			{
				lvAddresses.SelectedItems[BlobReader.ReadInt32(54972)].ImageKey = AddressConstants.SecondaryAlternateImageKey;
			}
			else if (lvAddresses.SelectedItems[BlobReader.ReadInt32(54976)].ImageKey.ToString() == AddressConstants.PrimaryImageKey)
			{
				lvAddresses.SelectedItems[BlobReader.ReadInt32(54980)].ImageKey = AddressConstants.PrimaryAlternateImageKey;
			}
			btnSetAlternate.Enabled = BlobReader.ReadInt32(54984) != 0;
		}

		/// <summary>
		/// Shows the pooled help topic. ProcessCmdKey calls this handler with null arguments, so it
		/// must not use sender or e.
		/// </summary>
		private void ExchangeObjectDialog2_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			string topic = StringPool.ReadString(17697);
			ExchangeHelpers.ShowHelpTopic(topic);
		}
		#endregion "----------------------------Event Handling Methods"

		/// <summary>
		/// One stored key value opens help without using the Help button. The return value tells
		/// WinForms whether that key was consumed; every other key goes to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if ((int)keyData == BlobReader.ReadInt32(54988))
			{
				ExchangeObjectDialog2_HelpButtonClicked(null, null);
				return BlobReader.ReadInt32(54992) != 0;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposing components also disposes imlAddresses, which InitializeComponent created
		/// inside that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, the two list groups and the image list, with layout suspended until
		/// all properties are set. The groups get their headers and names before being added to
		/// lvAddresses, and AfterLabelEdit later matches one of those headers. The hint text and
		/// image stream come from the form's resources, and the click, edit, selection, checkbox,
		/// help and closing handlers are all attached here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExchangeObjectDialog2));
			ListViewGroup listViewGroup1 = new ListViewGroup(StringPool.ReadString(78522), (HorizontalAlignment)BlobReader.ReadInt32(54996));
			ListViewGroup listViewGroup2 = new ListViewGroup(StringPool.ReadString(78534), (HorizontalAlignment)BlobReader.ReadInt32(55000));
			lblTitle = new Label();
			lblSubtitle = new Label();
			btnOk = new Button();
			lblObjectName = new Label();
			btnClose = new Button();
			lblHint = new Label();
			btnCancel = new Button();
			grpAddresses = new GroupBox();
			btnSetAlternate = new Button();
			picWarning = new PictureBox();
			btnSetPrimary = new Button();
			btnRemove = new Button();
			btnEdit = new Button();
			btnAdd = new Button();
			chkAutoUpdate = new CheckBox();
			lvAddresses = new ListView();
			colAddress = new ColumnHeader();
			imlAddresses = new ImageList(components);
			grpAddresses.SuspendLayout();
			((ISupportInitialize)picWarning).BeginInit();
			SuspendLayout();
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = BlobReader.ReadInt32(55004) != 0;
			lblTitle.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(55008), (FontStyle)BlobReader.ReadInt32(55012), (GraphicsUnit)BlobReader.ReadInt32(55016), (byte)BlobReader.ReadInt32(55020));
			lblTitle.Location = new Point(BlobReader.ReadInt32(55024), BlobReader.ReadInt32(55028));
			lblTitle.Name = StringPool.ReadString(78581);
			lblTitle.Size = new Size(BlobReader.ReadInt32(55032), BlobReader.ReadInt32(55036));
			lblTitle.TabIndex = BlobReader.ReadInt32(55040);
			lblTitle.Tag = "";
			lblTitle.Text = StringPool.ReadString(78602);
			// 
			// lblSubtitle
			// 
			lblSubtitle.AutoSize = BlobReader.ReadInt32(55044) != 0;
			lblSubtitle.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(55048), (FontStyle)BlobReader.ReadInt32(55052), (GraphicsUnit)BlobReader.ReadInt32(55056), (byte)BlobReader.ReadInt32(55060));
			lblSubtitle.Location = new Point(BlobReader.ReadInt32(55064), BlobReader.ReadInt32(55068));
			lblSubtitle.Name = StringPool.ReadString(21130);
			lblSubtitle.Size = new Size(BlobReader.ReadInt32(55072), BlobReader.ReadInt32(55076));
			lblSubtitle.TabIndex = BlobReader.ReadInt32(55080);
			lblSubtitle.Text = StringPool.ReadString(78635);
			// 
			// btnOk
			// 
			btnOk.DialogResult = (DialogResult)BlobReader.ReadInt32(55084);
			btnOk.Location = new Point(BlobReader.ReadInt32(55088), BlobReader.ReadInt32(55092));
			btnOk.Name = StringPool.ReadString(241);
			btnOk.Size = new Size(BlobReader.ReadInt32(55096), BlobReader.ReadInt32(55100));
			btnOk.TabIndex = BlobReader.ReadInt32(55104);
			btnOk.Text = StringPool.ReadString(258);
			btnOk.UseVisualStyleBackColor = BlobReader.ReadInt32(55108) != 0;
			btnOk.Click += new EventHandler(btnOk_Click);
			// 
			// lblObjectName
			// 
			lblObjectName.AutoEllipsis = BlobReader.ReadInt32(55112) != 0;
			lblObjectName.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(55116), (FontStyle)BlobReader.ReadInt32(55120), (GraphicsUnit)BlobReader.ReadInt32(55124), (byte)BlobReader.ReadInt32(55128));
			lblObjectName.Location = new Point(BlobReader.ReadInt32(55132), BlobReader.ReadInt32(55136));
			lblObjectName.Name = StringPool.ReadString(21204);
			lblObjectName.Size = new Size(BlobReader.ReadInt32(55140), BlobReader.ReadInt32(55144));
			lblObjectName.TabIndex = BlobReader.ReadInt32(55148);
			lblObjectName.Text = StringPool.ReadString(21227);
			// 
			// btnClose
			// 
			btnClose.DialogResult = (DialogResult)BlobReader.ReadInt32(55152);
			btnClose.Location = new Point(BlobReader.ReadInt32(55156), BlobReader.ReadInt32(55160));
			btnClose.Name = StringPool.ReadString(855);
			btnClose.Size = new Size(BlobReader.ReadInt32(55164), BlobReader.ReadInt32(55168));
			btnClose.TabIndex = BlobReader.ReadInt32(55172);
			btnClose.Text = StringPool.ReadString(20569);
			btnClose.UseVisualStyleBackColor = BlobReader.ReadInt32(55176) != 0;
			btnClose.Click += new EventHandler(btnClose_Click);
			// 
			// lblHint
			// 
			lblHint.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(55180), (FontStyle)BlobReader.ReadInt32(55184), (GraphicsUnit)BlobReader.ReadInt32(55188), (byte)BlobReader.ReadInt32(55192));
			lblHint.Location = new Point(BlobReader.ReadInt32(55196), BlobReader.ReadInt32(55200));
			lblHint.Name = StringPool.ReadString(2330);
			lblHint.Size = new Size(BlobReader.ReadInt32(55204), BlobReader.ReadInt32(55208));
			lblHint.TabIndex = BlobReader.ReadInt32(55212);
			lblHint.Text = resources.GetString(StringPool.ReadString(78690));
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = (DialogResult)BlobReader.ReadInt32(55216);
			btnCancel.Location = new Point(BlobReader.ReadInt32(55220), BlobReader.ReadInt32(55224));
			btnCancel.Name = StringPool.ReadString(809);
			btnCancel.Size = new Size(BlobReader.ReadInt32(55228), BlobReader.ReadInt32(55232));
			btnCancel.TabIndex = BlobReader.ReadInt32(55236);
			btnCancel.Text = StringPool.ReadString(830);
			btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(55240) != 0;
			// 
			// grpAddresses
			// 
			grpAddresses.Controls.Add(btnSetAlternate);
			grpAddresses.Controls.Add(picWarning);
			grpAddresses.Controls.Add(btnSetPrimary);
			grpAddresses.Controls.Add(btnRemove);
			grpAddresses.Controls.Add(btnEdit);
			grpAddresses.Controls.Add(btnAdd);
			grpAddresses.Controls.Add(chkAutoUpdate);
			grpAddresses.Controls.Add(lvAddresses);
			grpAddresses.Controls.Add(lblTitle);
			grpAddresses.Controls.Add(lblHint);
			grpAddresses.Location = new Point(BlobReader.ReadInt32(55244), BlobReader.ReadInt32(55248));
			grpAddresses.Name = StringPool.ReadString(265);
			grpAddresses.Size = new Size(BlobReader.ReadInt32(55252), BlobReader.ReadInt32(55256));
			grpAddresses.TabIndex = BlobReader.ReadInt32(55260);
			grpAddresses.TabStop = BlobReader.ReadInt32(55264) != 0;
			// 
			// btnSetAlternate
			// 
			btnSetAlternate.Enabled = BlobReader.ReadInt32(55268) != 0;
			btnSetAlternate.FlatStyle = (FlatStyle)BlobReader.ReadInt32(55272);
			btnSetAlternate.Image = UiResources.SetAlternateAddress;
			btnSetAlternate.ImageAlign = (ContentAlignment)BlobReader.ReadInt32(55276);
			btnSetAlternate.Location = new Point(BlobReader.ReadInt32(55280), BlobReader.ReadInt32(55284));
			btnSetAlternate.Name = StringPool.ReadString(78727);
			btnSetAlternate.Size = new Size(BlobReader.ReadInt32(55288), BlobReader.ReadInt32(55292));
			btnSetAlternate.TabIndex = BlobReader.ReadInt32(55296);
			btnSetAlternate.Text = StringPool.ReadString(78756);
			btnSetAlternate.UseVisualStyleBackColor = BlobReader.ReadInt32(55300) != 0;
			btnSetAlternate.Click += new EventHandler(btnSetAlternate_Click);
			// 
			// picWarning
			// 
			picWarning.Image = UiResources.Warning;
			picWarning.Location = new Point(BlobReader.ReadInt32(55304), BlobReader.ReadInt32(55308));
			picWarning.Name = StringPool.ReadString(2838);
			picWarning.Size = new Size(BlobReader.ReadInt32(55312), BlobReader.ReadInt32(55316));
			picWarning.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(55320);
			picWarning.TabIndex = BlobReader.ReadInt32(55324);
			picWarning.TabStop = BlobReader.ReadInt32(55328) != 0;
			picWarning.Tag = StringPool.ReadString(327);
			picWarning.Visible = BlobReader.ReadInt32(55332) != 0;
			// 
			// btnSetPrimary
			// 
			btnSetPrimary.Enabled = BlobReader.ReadInt32(55336) != 0;
			btnSetPrimary.FlatStyle = (FlatStyle)BlobReader.ReadInt32(55340);
			btnSetPrimary.Image = UiResources.SetPrimaryAddress;
			btnSetPrimary.ImageAlign = (ContentAlignment)BlobReader.ReadInt32(55344);
			btnSetPrimary.Location = new Point(BlobReader.ReadInt32(55348), BlobReader.ReadInt32(55352));
			btnSetPrimary.Name = StringPool.ReadString(78789);
			btnSetPrimary.Size = new Size(BlobReader.ReadInt32(55356), BlobReader.ReadInt32(55360));
			btnSetPrimary.TabIndex = BlobReader.ReadInt32(55364);
			btnSetPrimary.Text = StringPool.ReadString(78818);
			btnSetPrimary.UseVisualStyleBackColor = BlobReader.ReadInt32(55368) != 0;
			btnSetPrimary.Click += new EventHandler(btnSetPrimary_Click);
			// 
			// btnRemove
			// 
			btnRemove.Enabled = BlobReader.ReadInt32(55372) != 0;
			btnRemove.FlatStyle = (FlatStyle)BlobReader.ReadInt32(55376);
			btnRemove.Image = UiResources.RemoveAddress;
			btnRemove.Location = new Point(BlobReader.ReadInt32(55380), BlobReader.ReadInt32(55384));
			btnRemove.Name = StringPool.ReadString(78845);
			btnRemove.Size = new Size(BlobReader.ReadInt32(55388), BlobReader.ReadInt32(55392));
			btnRemove.TabIndex = BlobReader.ReadInt32(55396);
			btnRemove.UseVisualStyleBackColor = BlobReader.ReadInt32(55400) != 0;
			btnRemove.Click += new EventHandler(btnRemove_Click);
			// 
			// btnEdit
			// 
			btnEdit.Enabled = BlobReader.ReadInt32(55404) != 0;
			btnEdit.FlatStyle = (FlatStyle)BlobReader.ReadInt32(55408);
			btnEdit.Image = UiResources.EditAddress;
			btnEdit.ImageAlign = (ContentAlignment)BlobReader.ReadInt32(55412);
			btnEdit.Location = new Point(BlobReader.ReadInt32(55416), BlobReader.ReadInt32(55420));
			btnEdit.Name = StringPool.ReadString(78870);
			btnEdit.Size = new Size(BlobReader.ReadInt32(55424), BlobReader.ReadInt32(55428));
			btnEdit.TabIndex = BlobReader.ReadInt32(55432);
			btnEdit.Text = StringPool.ReadString(24104);
			btnEdit.UseVisualStyleBackColor = BlobReader.ReadInt32(55436) != 0;
			btnEdit.Click += new EventHandler(btnEdit_Click);
			// 
			// btnAdd
			// 
			btnAdd.FlatStyle = (FlatStyle)BlobReader.ReadInt32(55440);
			btnAdd.Image = UiResources.AddAddress;
			btnAdd.ImageAlign = (ContentAlignment)BlobReader.ReadInt32(55444);
			btnAdd.Location = new Point(BlobReader.ReadInt32(55448), BlobReader.ReadInt32(55452));
			btnAdd.Name = StringPool.ReadString(78891);
			btnAdd.Size = new Size(BlobReader.ReadInt32(55456), BlobReader.ReadInt32(55460));
			btnAdd.TabIndex = BlobReader.ReadInt32(55464);
			btnAdd.Text = StringPool.ReadString(24590);
			btnAdd.UseVisualStyleBackColor = BlobReader.ReadInt32(55468) != 0;
			btnAdd.Click += new EventHandler(btnAdd_Click);
			// 
			// chkAutoUpdate
			// 
			chkAutoUpdate.Checked = BlobReader.ReadInt32(55472) != 0;
			chkAutoUpdate.CheckState = (CheckState)BlobReader.ReadInt32(55476);
			chkAutoUpdate.Location = new Point(BlobReader.ReadInt32(55480), BlobReader.ReadInt32(55484));
			chkAutoUpdate.Name = StringPool.ReadString(78910);
			chkAutoUpdate.Size = new Size(BlobReader.ReadInt32(55488), BlobReader.ReadInt32(55492));
			chkAutoUpdate.TabIndex = BlobReader.ReadInt32(55496);
			chkAutoUpdate.Text = StringPool.ReadString(78951);
			chkAutoUpdate.UseVisualStyleBackColor = BlobReader.ReadInt32(55500) != 0;
			chkAutoUpdate.CheckedChanged += new EventHandler(chkAutoUpdate_CheckedChanged);
			// 
			// lvAddresses
			// 
			lvAddresses.AllowColumnReorder = BlobReader.ReadInt32(55504) != 0;
			lvAddresses.Columns.AddRange(new ColumnHeader[] { colAddress });
			lvAddresses.FullRowSelect = BlobReader.ReadInt32(55516) != 0;
			lvAddresses.GridLines = BlobReader.ReadInt32(55520) != 0;
			listViewGroup1.Header = StringPool.ReadString(78522);
			listViewGroup1.Name = StringPool.ReadString(79097);
			listViewGroup2.Header = StringPool.ReadString(78534);
			listViewGroup2.Name = StringPool.ReadString(79132);
			lvAddresses.Groups.AddRange(new ListViewGroup[] { listViewGroup1, listViewGroup2 });
			lvAddresses.HeaderStyle = (ColumnHeaderStyle)BlobReader.ReadInt32(55536);
			lvAddresses.HideSelection = BlobReader.ReadInt32(55540) != 0;
			lvAddresses.LabelEdit = BlobReader.ReadInt32(55544) != 0;
			lvAddresses.LabelWrap = BlobReader.ReadInt32(55548) != 0;
			lvAddresses.Location = new Point(BlobReader.ReadInt32(55552), BlobReader.ReadInt32(55556));
			lvAddresses.Name = StringPool.ReadString(79175);
			lvAddresses.ShowItemToolTips = BlobReader.ReadInt32(55560) != 0;
			lvAddresses.Size = new Size(BlobReader.ReadInt32(55564), BlobReader.ReadInt32(55568));
			lvAddresses.SmallImageList = imlAddresses;
			lvAddresses.TabIndex = BlobReader.ReadInt32(55572);
			lvAddresses.UseCompatibleStateImageBehavior = BlobReader.ReadInt32(55576) != 0;
			lvAddresses.View = (View)BlobReader.ReadInt32(55580);
			lvAddresses.AfterLabelEdit += new LabelEditEventHandler(lvAddresses_AfterLabelEdit);
			lvAddresses.BeforeLabelEdit += new LabelEditEventHandler(lvAddresses_BeforeLabelEdit);
			lvAddresses.SelectedIndexChanged += new EventHandler(lvAddresses_SelectedIndexChanged);
			// 
			// colAddress
			// 
			colAddress.Text = StringPool.ReadString(79210);
			colAddress.Width = BlobReader.ReadInt32(55584);
			// 
			// imlAddresses
			// 
			imlAddresses.ImageStream = (ImageListStreamer)resources.GetObject(StringPool.ReadString(79235));
			imlAddresses.TransparentColor = Color.Transparent;
			imlAddresses.Images.SetKeyName(BlobReader.ReadInt32(55588), StringPool.ReadString(24714));
			// 
			// ExchangeObjectDialog2
			// 
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(55592), BlobReader.ReadSingle(55596));
			AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(55600);
			CancelButton = btnCancel;
			ClientSize = new Size(BlobReader.ReadInt32(55604), BlobReader.ReadInt32(55608));
			Controls.Add(lblSubtitle);
			Controls.Add(btnOk);
			Controls.Add(lblObjectName);
			Controls.Add(btnClose);
			Controls.Add(btnCancel);
			Controls.Add(grpAddresses);
			FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(55612);
			HelpButton = BlobReader.ReadInt32(55616) != 0;
			MaximizeBox = BlobReader.ReadInt32(55620) != 0;
			MinimizeBox = BlobReader.ReadInt32(55624) != 0;
			Name = StringPool.ReadString(79288);
			ShowIcon = BlobReader.ReadInt32(55628) != 0;
			ShowInTaskbar = BlobReader.ReadInt32(55632) != 0;
			SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(55636);
			StartPosition = (FormStartPosition)BlobReader.ReadInt32(55640);
			Text = StringPool.ReadString(79337);
			HelpButtonClicked += new CancelEventHandler(ExchangeObjectDialog2_HelpButtonClicked);
			FormClosing += new FormClosingEventHandler(ExchangeObjectDialog2_FormClosing);
			grpAddresses.ResumeLayout(BlobReader.ReadInt32(55644) != 0);
			grpAddresses.PerformLayout();
			((ISupportInitialize)picWarning).EndInit();
			ResumeLayout(BlobReader.ReadInt32(55648) != 0);
			PerformLayout();
		}
	}
}
