/*
 * Shows a tabbed dialog of property sheets for the object in exchangeObject. The static
 * ShowPropertyPage is the only caller of the private constructor: it stores the object, connection
 * and optional owner form, then calls LoadPropertySheets. LoadPropertySheets creates one instance
 * of each type in propertySheetTypes and keeps, in propertySheets, every sheet that
 * SheetInitializer accepts, in list order. The tab handler, OK, Apply and Refresh all work on that
 * list. Refresh and tab changes pass sheets to SheetRefresher, while OK and Apply first run
 * ValidatePropertySheets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.UserControls.PropertySheets;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed class PropertyPageForm : Form, IPropertyPage
	{
		private IContainer components;

		private TabControl tabControl;

		private Button okButton;

		private Button cancelButton;

		private Button applyButton;
		
		private Button refreshButton;

		private Label noSheetsLabel;

		/// <summary>
		/// Optional window that opened this page. It is used only to position the dialog and, after
		/// a refresh, to call SelectMatchingTasks. It stays null when ShowPropertyPage gets no
		/// owner.
		/// </summary>
		private ExchangeTasksForm ownerForm;

		private readonly IUserInteraction userInteraction;

		private readonly IExchangeTasksHost exchangeHost;

		private ExchangeObjectFields exchangeObject;

		/// <summary>
		/// The connection whose Operations.ResolveObject looks up exchangeObject again. It is also
		/// passed to every sheet in SheetInitializer, so it must be set before LoadPropertySheets
		/// runs.
		/// </summary>
		private ExchangeConnection commandSource;

		/// <summary>
		/// Fixed at construction. Its order is the order in which LoadPropertySheets creates sheets
		/// and adds tab pages.
		/// </summary>
		private readonly List<Type> propertySheetTypes;

		private string exObjectUniqueIdentity;

		/// <summary>
		/// Holds the sheets that SheetInitializer accepted. Several handlers pick a sheet from this
		/// list with Singleton56 by the tab control's selected index, so the list order has to
		/// match the tab order.
		/// </summary>
		private readonly List<IPropertySheetControl> propertySheets = new List<IPropertySheetControl>();

		/// <summary>
		/// Holds one flag per tab index, set by TabControl_SelectedIndexChanged. Neither
		/// LoadPropertySheets nor ReloadPropertySheets resets it.
		/// </summary>
		private Dictionary<int, bool> loadedTabs = new Dictionary<int, bool>();

		private PropertyPageForm(IExchangeTasksHost host)
		{
			exchangeHost = host;
			userInteraction = Holder05.Get(host);
			SingletonHolder003.Call(this, DefaultPoolHolder.Call());
			// This call must come before the next line, because tabControl is null until
			// InitializeComponent creates it.
			InitializeComponent();
			InstanceHolder1222.Invoke(tabControl, PropertiesTitleProvider.Invoke());
			StartPositionSetter.Call(this, (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(19100));
			List<Type> list = new List<Type>();
			// The sheet list starts here. Every type added must implement IPropertySheetControl,
			// because LoadPropertySheets casts each new instance with an explicit cast, which
			// throws InvalidCastException for any other type.
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetGeneral).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetControl).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetSharing).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(ExchangePropertySheet).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetAntiSpam).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetEmailAddresses).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetMailboxFeatures).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetPermissions).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetResource).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetCustomAttributes).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetStorageQuotas).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetMessageSize).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetDeliveryOptions).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetDeliveryRestrictions).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetMRM).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetFilterAndConditions).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(SearchPropertyControl).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetMemberOf).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetUserThumbnail).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetMailtip).TypeHandle));
			SingletonHolder035.Invoke(list, AmberKilnSingleton.Invoke(typeof(PropertySheetAutoReply).TypeHandle));
			propertySheetTypes = list;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// components is not assigned anywhere in this class, so the null check guards this
				// call.
				InstanceHolder146.Invoke(components);
			}
			GildedJettySingleton.Call(this, disposing);
		}

		/// <summary>
		/// Creates the tab control, four buttons and the label, and sets their layout from
		/// BlobReader values and their text from StringPool. It wires the tab-change handler and
		/// the four click handlers, then adds all six controls to the form.
		/// </summary>
		private void InitializeComponent()
		{
			tabControl = Jade.Invoke();
			okButton = Singleton40.Call();
			cancelButton = Singleton40.Call();
			applyButton = Singleton40.Call();
			refreshButton = Singleton40.Call();
			noSheetsLabel = LazyIndexHolder.Call();
			HollowJettySingleton.Call(this);
			Grid.Invoke(tabControl, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(18612));
			Holder133.Invoke(tabControl, new Point(BlobReader.ReadInt32(18616), BlobReader.ReadInt32(18620)));
			Singleton117.Invoke(tabControl, BlobReader.ReadInt32(18624) != 0);
			Bravo.Invoke(tabControl, StringPool.ReadString(35991));
			GlobalVaultHolder.Invoke(tabControl, BlobReader.ReadInt32(18628));
			IvoryAnchorSingleton.Invoke(tabControl, new Size(BlobReader.ReadInt32(18632), BlobReader.ReadInt32(18636)));
			SingletonHolder82.Invoke(tabControl, (System.Windows.Forms.TabSizeMode)BlobReader.ReadInt32(18640));
			SingletonHolder039.Invoke(tabControl, BlobReader.ReadInt32(18644));
			Holder16.Invoke(tabControl, new System.EventHandler(TabControl_SelectedIndexChanged));
			Grid.Invoke(okButton, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(18648));
			InstanceHolder108.Invoke(okButton, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(18652));
			Holder133.Invoke(okButton, new Point(BlobReader.ReadInt32(18656), BlobReader.ReadInt32(18660)));
			Bravo.Invoke(okButton, StringPool.ReadString(241));
			IvoryAnchorSingleton.Invoke(okButton, new Size(BlobReader.ReadInt32(18664), BlobReader.ReadInt32(18668)));
			SingletonHolder039.Invoke(okButton, BlobReader.ReadInt32(18672));
			InstanceHolder1222.Invoke(okButton, StringPool.ReadString(36032));
			ColumnMarker.Invoke(okButton, BlobReader.ReadInt32(18676) != 0);
			GumMarker.Invoke(okButton, new System.EventHandler(OkButton_Click));
			Grid.Invoke(cancelButton, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(18680));
			InstanceHolder108.Invoke(cancelButton, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(18684));
			Holder133.Invoke(cancelButton, new Point(BlobReader.ReadInt32(18688), BlobReader.ReadInt32(18692)));
			Bravo.Invoke(cancelButton, StringPool.ReadString(2395));
			IvoryAnchorSingleton.Invoke(cancelButton, new Size(BlobReader.ReadInt32(18696), BlobReader.ReadInt32(18700)));
			SingletonHolder039.Invoke(cancelButton, BlobReader.ReadInt32(18704));
			InstanceHolder1222.Invoke(cancelButton, StringPool.ReadString(36037));
			ColumnMarker.Invoke(cancelButton, BlobReader.ReadInt32(18708) != 0);
			GumMarker.Invoke(cancelButton, new System.EventHandler(CancelButton_Click));
			Grid.Invoke(applyButton, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(18712));
			Holder133.Invoke(applyButton, new Point(BlobReader.ReadInt32(18716), BlobReader.ReadInt32(18720)));
			Bravo.Invoke(applyButton, StringPool.ReadString(36050));
			IvoryAnchorSingleton.Invoke(applyButton, new Size(BlobReader.ReadInt32(18724), BlobReader.ReadInt32(18728)));
			SingletonHolder039.Invoke(applyButton, BlobReader.ReadInt32(18732));
			InstanceHolder1222.Invoke(applyButton, StringPool.ReadString(36073));
			ColumnMarker.Invoke(applyButton, BlobReader.ReadInt32(18736) != 0);
			GumMarker.Invoke(applyButton, new System.EventHandler(ApplyButton_Click));
			Grid.Invoke(refreshButton, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(18740));
			Holder133.Invoke(refreshButton, new Point(BlobReader.ReadInt32(18744), BlobReader.ReadInt32(18748)));
			Bravo.Invoke(refreshButton, StringPool.ReadString(9213));
			IvoryAnchorSingleton.Invoke(refreshButton, new Size(BlobReader.ReadInt32(18752), BlobReader.ReadInt32(18756)));
			SingletonHolder039.Invoke(refreshButton, BlobReader.ReadInt32(18760));
			InstanceHolder1222.Invoke(refreshButton, StringPool.ReadString(9240));
			ColumnMarker.Invoke(refreshButton, BlobReader.ReadInt32(18764) != 0);
			GumMarker.Invoke(refreshButton, new System.EventHandler(RefreshButton_Click));
			Grid.Invoke(noSheetsLabel, (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(18768));
			SharedHolder073.Invoke(noSheetsLabel, BlobReader.ReadInt32(18772) != 0);
			Holder133.Invoke(noSheetsLabel, new Point(BlobReader.ReadInt32(18776), BlobReader.ReadInt32(18780)));
			Bravo.Invoke(noSheetsLabel, StringPool.ReadString(36084));
			IvoryAnchorSingleton.Invoke(noSheetsLabel, new Size(BlobReader.ReadInt32(18784), BlobReader.ReadInt32(18788)));
			SingletonHolder039.Invoke(noSheetsLabel, BlobReader.ReadInt32(18792));
			InstanceHolder1222.Invoke(noSheetsLabel, StringPool.ReadString(36125));
			Juggler.Invoke(noSheetsLabel, BlobReader.ReadInt32(18796) != 0);
			InstanceHolder47.Call(this, okButton);
			InstanceHolder1184.Call(this, new SizeF(BlobReader.ReadSingle(18800), BlobReader.ReadSingle(18804)));
			InstanceHolder0422.Call(this, (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(18808));
			CancelButtonSetter.Call(this, cancelButton);
			Vermeil.Call(this, new System.Drawing.Size(BlobReader.ReadInt32(18812), BlobReader.ReadInt32(18816)));
			InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), noSheetsLabel);
			InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), refreshButton);
			InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), applyButton);
			InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), cancelButton);
			InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), okButton);
			InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), tabControl);
			InstanceHolder0883.Call(this, (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(18820));
			Quenselite.Call(this, BlobReader.ReadInt32(18824) != 0);
			GildedEmberSingleton.Call(this, BlobReader.ReadInt32(18828) != 0);
			Bravo.Invoke(this, StringPool.ReadString(36236));
			Channel.Call(this, (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(18832));
			InstanceHolder1222.Invoke(this, StringPool.ReadString(36236));
			InstanceHolder1212.Call(this, BlobReader.ReadInt32(18836) != 0);
			InstanceHolder046.Call(this);
		}

		/// <summary>
		/// Has no backing field: Dirty lives on applyButton itself. Reading it goes through
		/// SingletonHolder0610.IsEnabled and writing through Singleton29, so any other Singleton29
		/// call on applyButton in this class also changes Dirty.
		/// </summary>
		public bool Dirty
		{
			get
			{
				return SingletonHolder0610.IsEnabled(applyButton);
			}
			set
			{
				Singleton29.Invoke(applyButton, value);
			}
		}

		/// <summary>
		/// The primary SMTP address of the page's object, by which the main window finds an open
		/// page for a recipient.
		/// </summary>
		internal string SearchUPN
		{
			// Reads from exchangeObject, which only ShowPropertyPage assigns.
			get
			{
				return RootRosterHolder.Invoke(this.exchangeObject, StringPool.ReadString(0x324f));
			}
		}

		/// <summary>
		/// A plain stored value. Nothing else in this class reads or writes exObjectUniqueIdentity.
		/// </summary>
		internal string ExObjectUniqueIdentity
		{
			get
			{
				return exObjectUniqueIdentity;
			}
			set
			{
				exObjectUniqueIdentity = value;
			}
		}

		/// <summary>
		/// Builds the page, loads its sheets and, when an owner is given, positions the page
		/// against it. It then checks with ResolveObject whether the object can still be found. Any
		/// exception is logged through InstanceHolder0042 and turned into a result taken from
		/// BlobReader. The finally block makes the matching Citrine call on every path.
		/// </summary>
		internal static bool ShowPropertyPage(ExchangeObjectFields exchangeObject, ExchangeConnection connection, IExchangeTasksHost host, ExchangeTasksForm ownerForm = null)
		{
			IUserInteraction userInteraction = Holder05.Get(host);
			PropertyPageForm propertyPage = new PropertyPageForm(host);
			bool result;
			try
			{
				Singleton29.Invoke(propertyPage.applyButton, BlobReader.ReadInt32(18840) != 0);
				propertyPage.exchangeObject = exchangeObject;
				InstanceHolder1222.Invoke(propertyPage, ChoiceBuilder.Call(Lazulite.Invoke(propertyPage.exchangeObject), RootQueueHolder.Invoke()));
				propertyPage.ownerForm = ownerForm;
				propertyPage.commandSource = connection;
				propertyPage.exchangeObject = exchangeObject;
				Timer2.Invoke(propertyPage, InstanceHolder1123.Invoke(exchangeObject));
				Singleton29.Invoke(propertyPage.applyButton, BlobReader.ReadInt32(18844) != 0);
				// Loading needs exchangeObject, ownerForm and commandSource, which the lines above
				// set.
				propertyPage.LoadPropertySheets();
				if (ownerForm != null)
				{
					StartPositionSetter.Call(propertyPage, (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(18848));
					PropertyPageForm centeredPage = propertyPage;
					Point point = Holder107.Invoke(ownerForm);
					// For each axis, the position is the owner's coordinate plus the difference
					// between an owner measurement and the page measurement, divided by a
					// BlobReader constant. The x value is computed here and the y value in the
					// next call.
					int left = InstanceHolder0953.InvokeStatic(ref point) + (SingletonHolder109.InvokeStatic(ownerForm) - SingletonHolder109.InvokeStatic(propertyPage)) / BlobReader.ReadInt32(18852);
					Point point2 = Holder107.Invoke(ownerForm);
					SingletonHolder05.InvokeStatic(centeredPage, new Point(left, InstanceHolder1134.InvokeStatic(ref point2) + (InstanceHolder23.InvokeStatic(ownerForm) - InstanceHolder23.InvokeStatic(propertyPage)) / BlobReader.ReadInt32(18856)));
				}
				Magnetite.Invoke(propertyPage);
				Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(18860) != 0, BlobReader.ReadInt32(18864), BlobReader.ReadInt32(18868), BlobReader.ReadInt32(18872) != 0);
				// The object is looked up again only after the sheets are loaded. If the lookup
				// finds it, the selected sheet is refreshed, or noSheetsLabel is updated when the
				// sheet count is not above the threshold. If it finds nothing, the user gets a
				// message built from Lazulite of the object.
				if (connection.Operations.ResolveObject(exchangeObject) != null)
				{
					if (Holder134.Invoke(propertyPage.propertySheets) > BlobReader.ReadInt32(18876))
					{
						SheetRefresher.Invoke(Singleton56.Invoke(propertyPage.propertySheets, SingletonHolder462.Invoke(propertyPage.tabControl)));
					}
					else
					{
						Juggler.Invoke(propertyPage.noSheetsLabel, BlobReader.ReadInt32(18880) != 0);
					}
					result = BlobReader.ReadInt32(18884) != 0;
				}
				else
				{
					Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(18888) != 0, BlobReader.ReadInt32(18892), BlobReader.ReadInt32(18896), BlobReader.ReadInt32(18900) != 0);
					bool answered = CoreQueueHolder.Invoke(userInteraction, null, BaseIndexHolder.Call(StringPool.ReadString(36263), Lazulite.Invoke(exchangeObject)), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(18904), BlobReader.ReadInt32(18908) != 0);
					result = BlobReader.ReadInt32(18912) != 0;
				}
			}
			catch (Exception ex)
			{
				InstanceHolder0042.Invoke(userInteraction, StringPool.ReadString(36304), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(18916));
				result = BlobReader.ReadInt32(18920) != 0;
			}
			finally
			{
				Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(18924) != 0, BlobReader.ReadInt32(18928), BlobReader.ReadInt32(18932), BlobReader.ReadInt32(18936) != 0);
			}
			return result;
		}

		private void LoadPropertySheets()
		{
			// Every sheet receives this same list, built around exchangeObject, together with this
			// form, the host and the connection.
			List<IExchangeObject> list = SingletonHolder33.Invoke();
			SingletonHolder023.Invoke(list, exchangeObject);
			List<IExchangeObject> exchangeObjects = list;
			InstanceHolder066.Invoke(SharedHolder060.Invoke(tabControl));
			List<Type>.Enumerator enumerator = SharedHolder093.Invoke(propertySheetTypes);
			try
			{
				while (AmberEmberSingleton.Invoke(ref enumerator))
				{
					Type type = InstanceHolder1362.Invoke(ref enumerator);
					// SingletonHolder59 creates an instance from the Type. A type that does not
					// implement IPropertySheetControl makes the cast throw, which ends the loop.
					IPropertySheetControl propertySheetControl = (IPropertySheetControl)SingletonHolder59.Invoke(type);
					if (SheetInitializer.Invoke(propertySheetControl, exchangeObjects, this, exchangeHost, commandSource))
					{
						// A sheet goes into propertySheets as soon as SheetInitializer accepts it.
						// Its tab page is created with Epidote of the sheet as its title.
						DefaultLedgerHolder.Invoke(propertySheets, propertySheetControl);
						TabPage tabPage = GildedCedarSingleton.Invoke(Epidote.Invoke(propertySheetControl));
						Bravo.Invoke(tabPage, Epidote.Invoke(propertySheetControl));
						UserControl userControl = propertySheetControl as UserControl;
						// Only a sheet that is a UserControl is placed on its tab page, docked,
						// styled, and then added to the tab control's pages.
						if (userControl != null)
						{
							InstanceHolder1352.Invoke(InstanceHolder102.Invoke(tabPage), userControl);
							SharedHolder070.Invoke(userControl, (System.Windows.Forms.DockStyle)BlobReader.ReadInt32(18940));
							Fjord.Invoke(userControl, SingletonHolder222.Invoke());
							ItemMarker.Invoke(userControl, (System.Windows.Forms.ImageLayout)BlobReader.ReadInt32(18944));
							InstanceHolder1233.Invoke(userControl, Singleton14.Invoke());
							TabPageAdder.Invoke(SharedHolder060.Invoke(tabControl), tabPage);
						}
					}
				}
			}
			finally
			{
				// Disposing the enumerator in finally keeps the cleanup running even when creating
				// or initialising a sheet throws.
				enumerator.Dispose();
			}
			Singleton29.Invoke(applyButton, BlobReader.ReadInt32(18948) != 0);
		}

		private void ReloadPropertySheets()
		{
			// Passes every loaded sheet to SheetRefresher in list order, whether or not its tab
			// was ever shown. Afterwards applyButton, and with it Dirty, is set from BlobReader.
			List<IPropertySheetControl>.Enumerator enumerator = SingletonHolder162.Invoke(propertySheets);
			try
			{
				while (InstanceHolder0493.Invoke(ref enumerator))
				{
					IPropertySheetControl propertySheetControl = Crate.Invoke(ref enumerator);
					SheetRefresher.Invoke(propertySheetControl);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			Singleton29.Invoke(applyButton, BlobReader.ReadInt32(18952) != 0);
		}

		internal void SetReadOnly()
		{
			Galena.Invoke(this, BlobReader.ReadInt32(18956) != 0);
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			NotifyResult notifyResult = ValidatePropertySheets(sender, e);
			// Closing through SingletonHolder95 happens only when validation returns
			// NotifyResult.Success. The Cancel handler makes the same call with no check.
			if (notifyResult == NotifyResult.Success)
			{
				SingletonHolder95.Invoke(this);
			}
		}

		private void ApplyButton_Click(object sender, System.EventArgs e)
		{
			NotifyResult notifyResult = ValidatePropertySheets(sender, e);
			try
			{
				// The result is compared with a BlobReader constant. When it differs, applyButton
				// is set, and RefreshButton_Click may run directly, depending on
				// SingletonHolder69. The refresh, OK and Cancel buttons are set again afterwards,
				// because ValidatePropertySheets changed them.
				if ((int)notifyResult != BlobReader.ReadInt32(18960))
				{
					Singleton29.Invoke(applyButton, BlobReader.ReadInt32(18964) != 0);
					if (SingletonHolder69.Invoke(InstanceHolder1073.InvokeStatic()))
					{
						RefreshButton_Click(sender, e);
					}
					notifyResult = (NotifyResult)BlobReader.ReadInt32(18968);
				}
				Singleton29.Invoke(refreshButton, BlobReader.ReadInt32(18972) != 0);
				Singleton29.Invoke(okButton, BlobReader.ReadInt32(18976) != 0);
				Singleton29.Invoke(cancelButton, BlobReader.ReadInt32(18980) != 0);
			}
			catch (Exception ex)
			{
				InstanceHolder0042.Invoke(userInteraction, StringPool.ReadString(36365), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(18984));
			}
			finally
			{
				Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(18988) != 0, BlobReader.ReadInt32(18992), BlobReader.ReadInt32(18996), BlobReader.ReadInt32(19000) != 0);
			}
		}

		/// <summary>
		/// Sets the refresh, OK and Cancel buttons, then checks the sheets in list order. At the
		/// first sheet whose InstanceHolder1412 value matches the constant, SharedHolder092 is
		/// given that sheet's title and the loop stops, so later sheets are not checked. An
		/// exception is logged and replaced by a result read from BlobReader.
		/// </summary>
		private NotifyResult ValidatePropertySheets(object sender, System.EventArgs e)
		{
			NotifyResult result;
			try
			{
				Singleton29.Invoke(refreshButton, BlobReader.ReadInt32(19004) != 0);
				Singleton29.Invoke(okButton, BlobReader.ReadInt32(19008) != 0);
				Singleton29.Invoke(cancelButton, BlobReader.ReadInt32(19012) != 0);
				NotifyResult notifyResult = (NotifyResult)BlobReader.ReadInt32(19016);
				List<IPropertySheetControl>.Enumerator enumerator = SingletonHolder162.Invoke(propertySheets);
				try
				{
					while (InstanceHolder0493.Invoke(ref enumerator))
					{
						IPropertySheetControl propertySheetControl = Crate.Invoke(ref enumerator);
						if ((int)InstanceHolder1412.Invoke(propertySheetControl) == BlobReader.ReadInt32(19020))
						{
							SharedHolder092.Invoke(tabControl, Epidote.Invoke(propertySheetControl));
							notifyResult = (NotifyResult)BlobReader.ReadInt32(19024);
							break;
						}
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				result = notifyResult;
			}
			catch (Exception ex)
			{
				InstanceHolder0042.Invoke(userInteraction, StringPool.ReadString(36426), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(19028));
				result = (NotifyResult)BlobReader.ReadInt32(19032);
			}
			finally
			{
				Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(19036) != 0, BlobReader.ReadInt32(19040), BlobReader.ReadInt32(19044), BlobReader.ReadInt32(19048) != 0);
			}
			return result;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			SingletonHolder95.Invoke(this);
		}

		private void RefreshButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Reloading and reselecting in the owner happen only when Tunnel returns non-null
				// for this form. Exceptions are logged and not rethrown.
				if (Tunnel.Invoke(this) != null)
				{
					ReloadPropertySheets();
					if (ownerForm != null)
					{
						// Lets the owning window update its selection for the same object. This is
						// skipped when the page has no owner.
						ownerForm.SelectMatchingTasks(exchangeObject);
					}
				}
			}
			catch (Exception ex)
			{
				InstanceHolder0042.Invoke(userInteraction, StringPool.ReadString(36479), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(19052));
			}
		}

		/// <summary>
		/// Looks up exchangeObject again through commandSource. Failures are logged and return null
		/// instead of throwing. Citrine is called before the lookup and again in finally.
		/// </summary>
		public IExchangeObject RefreshObjectProperties()
		{
			IExchangeObject result;
			try
			{
				Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(19056) != 0, BlobReader.ReadInt32(19060), BlobReader.ReadInt32(19064), BlobReader.ReadInt32(19068) != 0);
				result = commandSource.Operations.ResolveObject(exchangeObject);
			}
			catch (Exception ex)
			{
				InstanceHolder0042.Invoke(userInteraction, StringPool.ReadString(36479), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(19072));
				result = null;
			}
			finally
			{
				Citrine.Invoke(userInteraction, InstanceHolder1342.Invoke(), "", "", BlobReader.ReadInt32(19076) != 0, BlobReader.ReadInt32(19080), BlobReader.ReadInt32(19084), BlobReader.ReadInt32(19088) != 0);
			}
			return result;
		}

		/// <summary>
		/// Works on the sheet that Singleton56 picks from propertySheets by the newly selected
		/// index. The branch depends on SharedHolder019 for loadedTabs and that index. In the first
		/// branch the sheet is refreshed, and the index stored through InstanceHolder1133, only
		/// when InstanceHolder0502 returns false. In the second branch the sheet is always
		/// refreshed and the index recorded through InstanceHolder1363.
		/// </summary>
		private void TabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (SharedHolder019.Invoke(loadedTabs, SingletonHolder462.Invoke(tabControl)))
			{
				if (!InstanceHolder0502.Invoke(loadedTabs, SingletonHolder462.Invoke(tabControl)))
				{
					SheetRefresher.Invoke(Singleton56.Invoke(propertySheets, SingletonHolder462.Invoke(tabControl)));
					InstanceHolder1133.Invoke(loadedTabs, SingletonHolder462.Invoke(tabControl), BlobReader.ReadInt32(19092) != 0);
				}
			}
			else
			{
				SheetRefresher.Invoke(Singleton56.Invoke(propertySheets, SingletonHolder462.Invoke(tabControl)));
				InstanceHolder1363.Invoke(loadedTabs, SingletonHolder462.Invoke(tabControl), BlobReader.ReadInt32(19096) != 0);
			}
		}
	}
}
