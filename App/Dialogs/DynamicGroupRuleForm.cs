/*
 * Builds and shows a modal wizard that collects a dynamic group rule from the user and returns the
 * name typed into it. The private constructor wires a view-details helper to the conditions panel
 * and fills a fresh rule with eighteen condition-collection entries. It then turns each condition
 * of that rule into a link label inside a view item in the conditions list. Callers go through
 * ShowRuleWizard, which checks the license, attaches the Exchange connection and a PowerShell
 * executor, and shows the form. It returns the name text for one dialog result and null otherwise.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs {
internal sealed partial class DynamicGroupRuleForm : System.Windows.Forms.Form {
    private LordeTro.Shared.Domain.PowerShell.CmdletCommand cmdletCommand;
    private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor powerShellExecutor;
    private readonly LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRuleViewDetails viewDetails;
    private readonly LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRule rule;
    private readonly LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRule editedRule;
    /// <summary>
    /// Assigned in the constructor before viewDetails is created, because the view-details helper
    /// receives this same instance.
    /// </summary>
    private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
    /// <summary>
    /// Set only by ShowRuleWizard after construction, so the constructor can't use it. Together
    /// with powerShellExecutor, it stays null until the static entry point runs.
    /// </summary>
    private LordeTro.ExchangeTasks.Interfaces.IExchangeConnection connection;
    private bool isInitialized;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.GroupBox errorGroupBox;
    private System.Windows.Forms.PictureBox logoPictureBox;
    private System.Windows.Forms.Label headerLabel;
    private System.Windows.Forms.Label errorLabel;
    private System.Windows.Forms.TabControl wizardTabs;
    private System.Windows.Forms.TabPage conditionsPage;
    private System.Windows.Forms.TabPage optionsPage;
    private System.Windows.Forms.Label stepLabel;
    private System.Windows.Forms.Label resultLabel;
    private System.Windows.Forms.Label hintLabel;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.RadioButton matchAllRadioButton;
    private System.Windows.Forms.Label conditionLabel;
    private System.Windows.Forms.CheckBox enableCheckBox;
    private System.Windows.Forms.CheckBox contactOptionCheck;
    private System.Windows.Forms.CheckBox filterCheckBox;
    private System.Windows.Forms.CheckBox notifyCheckBox;
    private System.Windows.Forms.CheckBox archiveCheckBox;
    private System.Windows.Forms.RadioButton allConditionsRadio;
    private System.Windows.Forms.TabPage conditionsListPage;
    private System.Windows.Forms.ListView conditionsList;
    private System.Windows.Forms.ColumnHeader ruleColumnHeader;
    private System.Windows.Forms.Panel conditionsPanel;
    private System.Windows.Forms.PictureBox iconPictureBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.Label valueLabel;
    private System.Windows.Forms.PictureBox descriptionErrorIcon;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.PictureBox nameErrorIcon;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label promptLabel;
    /// <summary>
    /// Private, so ShowRuleWizard is the only way in and fully owns the form's lifetime. The order
    /// matters here: controls must exist before any use of titleLabel or conditionsPanel, and
    /// userInteraction must be set before viewDetails is built.
    /// </summary>
    private DynamicGroupRuleForm(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction) {
        SingletonHolder003.Call
		(this, DefaultPoolHolder.Call());
        InitializeComponent();
        userInteraction = interaction;
        InstanceHolder1222.Invoke(titleLabel, "");
        // The form serves as the owner window and conditionsPanel as the scrollable host. The
        // panel therefore has to come from InitializeComponent first.
        viewDetails = new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRuleViewDetails((System.Windows.Forms.IWin32Window)this, userInteraction, (System.Windows.Forms.ScrollableControl)conditionsPanel);
        rule = new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRule();
        editedRule = new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRule();
        // Eighteen entries follow, all built the same way. Each uses one source value twice, once
        // passed through ChoiceBuilder with the same pooled string 7833 and once as given, plus a
        // null string. The order of these calls sets the order of the conditions walked below.
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(Singleton130.Call(), StringPool.ReadString(7833)), Singleton130.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(InstanceHolder1043.Call(), StringPool.ReadString(7833)), InstanceHolder1043.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(Injector.Call(), StringPool.ReadString(7833)), Injector.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(InstanceHolder135.Call(), StringPool.ReadString(7833)), InstanceHolder135.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(Holder99.Call(), StringPool.ReadString(7833)), Holder99.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(JadeDeltaSingleton.Call(), StringPool.ReadString(7833)), JadeDeltaSingleton.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(ConditionSourceHolder.Call(), StringPool.ReadString(7833)), ConditionSourceHolder.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(IvoryGroveSingleton.Call(), StringPool.ReadString(7833)), IvoryGroveSingleton.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(Hazel.Call(), StringPool.ReadString(7833)), Hazel.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(SingletonHolder059.Call(), StringPool.ReadString(7833)), SingletonHolder059.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(Holder50.Call(), StringPool.ReadString(7833)), Holder50.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(InstanceHolder1263.Call(), StringPool.ReadString(7833)), InstanceHolder1263.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(InstanceHolder1102.Call(), StringPool.ReadString(7833)), InstanceHolder1102.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(SingletonHolder35.Call(), StringPool.ReadString(7833)), SingletonHolder35.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(InstanceHolder21.Call(), StringPool.ReadString(7833)), InstanceHolder21.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(InstanceHolder99.Call(), StringPool.ReadString(7833)), InstanceHolder99.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(Lexer.Call(), StringPool.ReadString(7833)), Lexer.Call(), (string)null));
        Throttle.Invoke(InstanceHolder1232.Invoke(rule), new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRulesCollections(ChoiceBuilder.Call(FieldToken.Call(), StringPool.ReadString(7833)), FieldToken.Call(), (string)null));
        // List<T>.Enumerator is a struct, so it is passed by ref to both the advance call and the
        // current-item call. A copy passed by value would never move this local forward.
        System.Collections.Generic.List<LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRuleCondition>.Enumerator enumerator = ConditionEnumeratorHolder.Invoke(InstanceHolder1232.Invoke(rule));
        try {
            while (Singleton24.Call(ref enumerator)) {
                var condition = InstanceHolder53.Call(ref enumerator);
                var linkLabel = new System.Windows.Forms.LinkLabel();
                InstanceHolder1222.Invoke(linkLabel, Vanadinite.Invoke(condition));
                // LinkArea takes a start and a length, so only that slice of the label text is a
                // link. For example, a start of 4 with a length of 6 makes characters 4 through 9
                // clickable.
                SingletonHolder094.Invoke(linkLabel, new System.Windows.Forms.LinkArea(Jetty.Invoke(condition), SingletonHolder12.Invoke(Granite.Invoke(condition))));
                var viewItem = new LordeTro.ExchangeTasks.Models.RulesWizard.DynamicGroupRuleViewItem(linkLabel);
                // The view item is tied to its condition before it joins the list, so every entry
                // in conditionsList carries the condition it came from.
                Latch.Invoke(viewItem, condition);
                SingletonHolder140.Invoke(Iris.Invoke(conditionsList), viewItem);
            }
        } finally {
            // Runs even when building a label or view item throws, so the enumerator is released
            // on both the normal and the failing path.
            enumerator.Dispose();
        }
    }
    /// <summary>
    /// Returns the name text only for one specific dialog result. It returns null when the license
    /// isn't activated and for every other result, so the caller can't tell these cases apart.
    /// </summary>
    internal static string ShowRuleWizard(System.Windows.Forms.IWin32Window owner, LordeTro.ExchangeTasks.Interfaces.IExchangeConnection exchangeConnection, LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction) {
        using (DynamicGroupRuleForm form = new DynamicGroupRuleForm(interaction)) {
            // The form is already constructed and filled when this check runs. Returning null here
            // still disposes it through the using block, and it is never shown.
            if (InstanceHolder011.Invoke
				(LicenseManager.Instance.GetLicense())
				 != LordeTro.Shared.Infrastructure.Models.LicenseInfo.Status.Activated)
                return null;
            // The connection and executor are attached before the dialog is shown, so handlers
            // running while the wizard is open can rely on them.
            form.connection = exchangeConnection;
            // The executor is derived from the same exchangeConnection stored just above.
            form.powerShellExecutor = TimerToken.Get(Holder79.Invoke
				(exchangeConnection));
            ValueHolderI.Invoke(form.resultLabel, "");
            // resultLabel receives a value read from titleLabel. That label was given an empty
            // string in the constructor.
            InstanceHolder1222.Invoke
				(form.resultLabel
				, FixedDirectoryHolder.Invoke
				(form.titleLabel));
            // Runs before showing, so the wizard opens with wizardTabs and conditionsPage in a
            // known state rather than whatever the designer left.
            SharedHolder149.Invoke(form.wizardTabs, form.conditionsPage);
            // The dialog result is cast to int and compared with the pooled integer 2420. Only an
            // exact match counts as accepted, and any other outcome leads to null.
            if ((int)FernForgeSingleton.Invoke(form, owner) == BlobReader.ReadInt32(2420))
                return FixedDirectoryHolder.Invoke(form.nameTextBox);
            else
                return null;
        }
    }
    
}
}
