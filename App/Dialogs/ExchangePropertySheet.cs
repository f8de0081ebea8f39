/*
 * Shows and edits fields of one selected Exchange object as a WinForms property sheet hosted by an
 * IPropertyPage. Initialize checks the selection and host, then stores the page, connection, user
 * interaction and the object cast to ExchangeObjectFields. RefreshData builds a CmdletCommand and
 * runs it through RunCommand, whose LoadResults fills the object, the four text boxes, the
 * recipient label and the list box. ApplyChanges builds another command carrying only the checked
 * fields, runs it without loading results, and resets the check boxes. The CheckedChanged and
 * button handlers funnel into MarkChanged, which is inert until isLoaded is set at the end of
 * RefreshData, so Initialize and RefreshData must run before edits count.
 */
namespace App.Dialogs {
    public sealed class ExchangePropertySheet : System.Windows.Forms.UserControl, LordeTro.ExchangeTasks.Interfaces.IPropertySheetControl {
        
        /// <summary>
        /// Set once in Initialize with an as cast, so it holds null when the first selected object
        /// is not an ExchangeObjectFields.
        /// </summary>
        private ExchangeObjectFields exchangeObject;
        /// <summary>
        /// Connection the cmdlets run on and whose error list is read after each run; RunCommand
        /// skips execution entirely when this is null.
        /// </summary>
        private LordeTro.ExchangeTasks.Interfaces.IExchangeConnection commandSource;
        /// <summary>
        /// Taken from the host in Initialize, but SetUi can replace it; whichever assignment runs
        /// last wins.
        /// </summary>
        private LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        /// <summary>
        /// ApplyChanges returns at once while this is false, so only edits recorded by MarkChanged
        /// lead to a command being sent.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Starts false and is assigned only at the end of RefreshData; MarkChanged ignores every
        /// call made before that.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// MarkChanged neither records nor reports a change while this is null.
        /// </summary>
        private LordeTro.ExchangeTasks.Interfaces.IPropertyPage parentPage;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox recipientCheckBox;
        private System.Windows.Forms.CheckBox field3CheckBox;
        private System.Windows.Forms.CheckBox field2CheckBox;
        private System.Windows.Forms.CheckBox field1CheckBox;
        private System.Windows.Forms.CheckBox field4CheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox field4TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox field2TextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox field3TextBox;
        private System.Windows.Forms.TextBox field1TextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.ListBox valuesListBox;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Label recipientLabel;
        private System.Windows.Forms.Label label8;
        
        /// <summary>
        /// Builds and wires the controls only; the data fields stay at their defaults until
        /// Initialize runs.
        /// </summary>
        public ExchangePropertySheet() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Read from DuskyCedarSingleton.Call on every access rather than cached.
        /// </summary>
        public string DisplayName {
            get {
                return DuskyCedarSingleton.Call();
            }
        }
        
        public bool Initialize(System.Collections.Generic.IEnumerable<LordeTro.ExchangeTasks.Interfaces.IExchangeObject> selectedObjects, LordeTro.ExchangeTasks.Interfaces.IPropertyPage parent, LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost exchangeTasksHost, LordeTro.ExchangeTasks.Interfaces.IExchangeConnection exchangeConnection) {
            // Enumerable.Count may walk the sequence, and First walks it again below, so a
            // sequence that can be enumerated only once will not work here.
            if (selectedObjects == null || System.Linq.Enumerable.Count<LordeTro.ExchangeTasks.Interfaces.IExchangeObject>(selectedObjects) != BlobReader.ReadInt32(43220)) {
                return (BlobReader.ReadInt32(43224) != 0);
            }
            // Both guards return before any field is assigned, so a rejected call leaves the
            // sheet's earlier state untouched.
            if (!SingletonHolder26.Invoke(Zephyr.Invoke(exchangeTasksHost), "")) {
                return (BlobReader.ReadInt32(43228) != 0);
            }
            parentPage = parent;
            userInteraction = Holder05.Get(exchangeTasksHost);
            // Only the first object of the selection is edited.
            exchangeObject = System.Linq.Enumerable.First<LordeTro.ExchangeTasks.Interfaces.IExchangeObject>(selectedObjects) as ExchangeObjectFields;
            commandSource = exchangeConnection;
            hasChanges = (BlobReader.ReadInt32(43232) != 0);
            // SingletonHolder692 is evaluated up to three times and compared with three stored
            // constants; any other value skips help registration and falls through to the final
            // return.
            if ((int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43236) || (int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43240) || (int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43244)) {
                if ((int)InstanceHolder120.Invoke(exchangeObject) == BlobReader.ReadInt32(43248)) {
                    return (BlobReader.ReadInt32(43252) != 0);
                }
                bool isAvailable = SingletonHolder26.Invoke(Zephyr.Invoke(exchangeTasksHost), StringPool.ReadString(10487));
                // The help handlers are attached before the InstanceHolder1292 check, so they stay
                // attached whichever of the last two returns is taken.
                Basalt.Call(this, new System.Windows.Forms.HelpEventHandler(OnHelpRequested));
                InstanceHolder1224.Call(this, new System.Windows.Forms.HelpEventHandler(OnHelpRequested));
                // InstanceHolder1292 is called twice with the same arguments, once per constant
                // compared.
                if ((int)InstanceHolder1292.Invoke(isAvailable, StringPool.ReadString(36554), StringPool.ReadString(61804)) == BlobReader.ReadInt32(43256) || (int)InstanceHolder1292.Invoke(isAvailable, StringPool.ReadString(36554), StringPool.ReadString(61804)) == BlobReader.ReadInt32(43260)) {
                    return (BlobReader.ReadInt32(43264) != 0);
                }
                return (BlobReader.ReadInt32(43268) != 0);
            }
            return (BlobReader.ReadInt32(43272) != 0);
        }
        
        /// <summary>
        /// Chooses one of two cmdlet names from the SingletonHolder692 value; when it matches
        /// neither branch no command runs, yet the check boxes and flags below are still reset.
        /// </summary>
        public void RefreshData() {
            if ((int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43276) || (int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43280)) {
                LordeTro.Shared.Domain.PowerShell.CmdletCommand command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(exchangeObject), StringPool.ReadString(1166), StringPool.ReadString(1166), InstanceHolder0632.Invoke(exchangeObject));
                // The second argument decides whether RunCommand hands the results to LoadResults,
                // which is what fills the controls.
                bool loaded = RunCommand(command, (BlobReader.ReadInt32(43284) != 0));
            }
            else if ((int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43288)) {
                LordeTro.Shared.Domain.PowerShell.CmdletCommand command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(exchangeObject), StringPool.ReadString(11690), StringPool.ReadString(11690), InstanceHolder0632.Invoke(exchangeObject));
                bool loaded = RunCommand(command, (BlobReader.ReadInt32(43292) != 0));
            }
            // These resets can raise CheckedChanged, whose handlers call MarkChanged; on a first
            // refresh isLoaded is still false, so they are ignored.
            InstanceHolder056.Invoke(field1CheckBox, (BlobReader.ReadInt32(43296) != 0));
            InstanceHolder056.Invoke(field2CheckBox, (BlobReader.ReadInt32(43300) != 0));
            InstanceHolder056.Invoke(field3CheckBox, (BlobReader.ReadInt32(43304) != 0));
            InstanceHolder056.Invoke(field4CheckBox, (BlobReader.ReadInt32(43308) != 0));
            InstanceHolder056.Invoke(recipientCheckBox, (BlobReader.ReadInt32(43312) != 0));
            // Assigned after the check box resets so that anything their handlers recorded through
            // MarkChanged is overwritten.
            hasChanges = (BlobReader.ReadInt32(43316) != 0);
            isLoaded = (BlobReader.ReadInt32(43320) != 0);
        }
        
        /// <summary>
        /// Returns early when nothing changed or when BufferToken rejects either identifying value;
        /// otherwise it sends one command and resets the edit state only if the run and the
        /// connection both report no errors.
        /// </summary>
        public LordeTro.ExchangeTasks.NotifyResult ApplyChanges() {
            if (!hasChanges) {
                return ((LordeTro.ExchangeTasks.NotifyResult)(BlobReader.ReadInt32(43324)));
            }
            if (BufferToken.Call(InstanceHolder1123.Invoke(exchangeObject)) || BufferToken.Call(SingletonHolder1072.Call(SingletonHolder692.Invoke(exchangeObject)))) {
                return ((LordeTro.ExchangeTasks.NotifyResult)(BlobReader.ReadInt32(43328)));
            }
            LordeTro.Shared.Domain.PowerShell.CmdletCommand command;
            // The cmdlet name depends on the same SingletonHolder692 value used by RefreshData,
            // with only two choices here.
            if ((int)SingletonHolder692.Invoke(exchangeObject) == BlobReader.ReadInt32(43332)) {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(exchangeObject), StringPool.ReadString(36666), StringPool.ReadString(36666), InstanceHolder0632.Invoke(exchangeObject));
            }
            else {
                command = CmdletCommandFactory.Invoke(InstanceHolder1123.Invoke(exchangeObject), StringPool.ReadString(36689), StringPool.ReadString(36689), InstanceHolder0632.Invoke(exchangeObject));
            }
            // Each parameter is added only when its check box is ticked; the names are the same
            // pooled strings LoadResults reads, so both lists must be kept in step.
            if (InstanceHolder100.Invoke(field1CheckBox)) {
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(12473)), FixedDirectoryHolder.Invoke(field1TextBox));
            }
            if (InstanceHolder100.Invoke(field2CheckBox)) {
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14668)), FixedDirectoryHolder.Invoke(field2TextBox));
            }
            if (InstanceHolder100.Invoke(field3CheckBox)) {
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(12484)), FixedDirectoryHolder.Invoke(field3TextBox));
            }
            if (InstanceHolder100.Invoke(field4CheckBox)) {
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(12505)), FixedDirectoryHolder.Invoke(field4TextBox));
            }
            if (InstanceHolder100.Invoke(recipientCheckBox)) {
                // The recipient comes from recipientLabel, not a text box: null is sent when
                // BufferToken.Call is true for the value FixedDirectoryHolder reads from it,
                // otherwise Quince is applied to the value Holder91 reads.
                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14683)), BufferToken.Call(FixedDirectoryHolder.Invoke(recipientLabel)) ? null : Quince.Invoke(Holder91.Invoke(recipientLabel)));
            }
            // On failure hasChanges stays set and the boxes stay ticked, so the same edits can be
            // applied again.
            if (!RunCommand(command, (BlobReader.ReadInt32(43336) != 0))) {
                return ((LordeTro.ExchangeTasks.NotifyResult)(BlobReader.ReadInt32(43340)));
            }
            // Errors left on the connection also stop before the reset, keeping the edits pending.
            if (SharedHolder045.Invoke(commandSource, null) != null) {
                return ((LordeTro.ExchangeTasks.NotifyResult)(BlobReader.ReadInt32(43344)));
            }
            hasChanges = (BlobReader.ReadInt32(43348) != 0);
            InstanceHolder056.Invoke(field1CheckBox, (BlobReader.ReadInt32(43352) != 0));
            InstanceHolder056.Invoke(field2CheckBox, (BlobReader.ReadInt32(43356) != 0));
            InstanceHolder056.Invoke(field3CheckBox, (BlobReader.ReadInt32(43360) != 0));
            InstanceHolder056.Invoke(field4CheckBox, (BlobReader.ReadInt32(43364) != 0));
            InstanceHolder056.Invoke(recipientCheckBox, (BlobReader.ReadInt32(43368) != 0));
            return ((LordeTro.ExchangeTasks.NotifyResult)(BlobReader.ReadInt32(43372)));
        }
        
        /// <summary>
        /// Calling this after Initialize replaces the instance taken from the host; calling it
        /// before has no lasting effect, since Initialize overwrites it.
        /// </summary>
        public void SetUi(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction) {
            this.userInteraction = userInteraction;
        }
        
        /// <summary>
        /// Returns the same stored result whether or not commandSource was present, so a null
        /// connection looks like a run that succeeded. Only SystemException is caught and reported;
        /// other exceptions pass out after the finally block.
        /// </summary>
        private bool RunCommand(LordeTro.Shared.Domain.PowerShell.CmdletCommand command, bool loadResults = true) {
            try {
                if ((commandSource != null)) {
                    // Citrine gets three values taken from the command before it runs, and is
                    // called again with pooled strings in the finally block after success, failure
                    // or exception.
                    Citrine.Invoke(userInteraction, Holder52.Get(command), Singleton45.Invoke(command), SingletonHolder542.Invoke(command), (BlobReader.ReadInt32(43376) != 0), BlobReader.ReadInt32(43380), BlobReader.ReadInt32(43384), (BlobReader.ReadInt32(43388) != 0));
                    // Results reach LoadResults only when loadResults is true; ApplyChanges runs
                    // its command with a stored flag for this argument.
                    System.Collections.Generic.IEnumerable<LordeTro.Shared.Domain.Models.PsObj> results = Mullion.Invoke(commandSource, command, (BlobReader.ReadInt32(43392) != 0), null);
                    if (loadResults) {
                        LoadResults(results);
                    }
                }
                return (BlobReader.ReadInt32(43396) != 0);
            }
            catch (System.SystemException ex) {
                InstanceHolder0042.Invoke(userInteraction, StringPool.ReadString(36706), ex, ((LordeTro.Shared.Infrastructure.EventSeverity)(BlobReader.ReadInt32(43400))));
                return (BlobReader.ReadInt32(43404) != 0);
            }
            finally {
                // Runs on every exit path, including when commandSource was null and nothing ran.
                Citrine.Invoke(userInteraction, StringPool.ReadString(36767), StringPool.ReadString(8732), StringPool.ReadString(36784), (BlobReader.ReadInt32(43408) != 0), BlobReader.ReadInt32(43412), BlobReader.ReadInt32(43416), (BlobReader.ReadInt32(43420) != 0));
            }
        }
        
        /// <summary>
        /// Called only from RunCommand after a run, so commandSource is not null here. Reports
        /// collected errors first, then fills the object and controls even when errors were
        /// reported.
        /// </summary>
        private void LoadResults(System.Collections.Generic.IEnumerable<LordeTro.Shared.Domain.Models.PsObj> results) {
            string errorText;
            string error;
            LordeTro.Shared.Domain.Models.PsObj item;
            string valuesText;
            string[] parts;
            string part;
            System.Collections.Generic.IEnumerator<string> errorEnumerator;
            if (SharedHolder045.Invoke(commandSource, null) != null) {
                errorText = "";
                // The explicit enumerator with disposal in finally behaves like a foreach loop
                // over the error list.
                errorEnumerator = CoreBufferHolder.Invoke(SharedHolder045.Invoke(commandSource, null));
                try {
                    for (
                    ; SingletonHolder772.Invoke(errorEnumerator); 
                    ) {
                        error = SharedHolder072.Invoke(errorEnumerator);
                        // Each error is appended to the running text with the separator from
                        // SingletonHolder24, so three errors give one string of three parts.
                        errorText = Siderite.Call(errorText, error, SingletonHolder24.Invoke());
                    }
                }
                finally {
                    if ((errorEnumerator != null)) {
                        InstanceHolder146.Invoke(errorEnumerator);
                    }
                }
                // The errors are shown once, as a single combined message.
                bool answered = CoreQueueHolder.Invoke(userInteraction, null, ChoiceBuilder.Call(ValueHolderH.Call(), errorText), ((LordeTro.Shared.Infrastructure.EventSeverity)(BlobReader.ReadInt32(43424))), (BlobReader.ReadInt32(43428) != 0));
            }
            System.Collections.Generic.IEnumerator<LordeTro.Shared.Domain.Models.PsObj> itemEnumerator = InstanceHolder1092.Invoke(results);
            try {
                for (
                ; SingletonHolder772.Invoke(itemEnumerator); 
                ) {
                    item = InstanceHolder062.Invoke(itemEnumerator);
                    // Every result is passed in turn to FillFromPsObject on the same object.
                    exchangeObject.FillFromPsObject(item);
                }
            }
            finally {
                if ((itemEnumerator != null)) {
                    InstanceHolder146.Invoke(itemEnumerator);
                }
            }
            // The controls are filled after all results have been applied, using the same field
            // keys ApplyChanges sends.
            InstanceHolder1222.Invoke(field1TextBox, RootRosterHolder.Invoke(exchangeObject, StringPool.ReadString(12473)));
            InstanceHolder1222.Invoke(field2TextBox, RootRosterHolder.Invoke(exchangeObject, StringPool.ReadString(14668)));
            InstanceHolder1222.Invoke(field3TextBox, RootRosterHolder.Invoke(exchangeObject, StringPool.ReadString(12484)));
            InstanceHolder1222.Invoke(field4TextBox, RootRosterHolder.Invoke(exchangeObject, StringPool.ReadString(12505)));
            InstanceHolder1222.Invoke(recipientLabel, RootRosterHolder.Invoke(exchangeObject, StringPool.ReadString(14683)));
            valuesText = RootRosterHolder.Invoke(exchangeObject, StringPool.ReadString(14752));
            // The list box call at 208 sits inside this branch, so when BufferToken rejects the
            // values text the list keeps whatever it already held.
            if (!BufferToken.Call(valuesText)) {
                string text = valuesText;
                // The separator array's length and the slot that gets the separator both come from
                // stored constants.
                char[] separators = new char[BlobReader.ReadInt32(43432)];
                separators[BlobReader.ReadInt32(43436)] = AmberAnchorSingleton.Call(StringPool.ReadString(11240));
                parts = LazyDirectoryHolder.Invoke(text, separators);
                Ilvaite.Invoke(InstanceHolder07.Invoke(valuesListBox));
                string[] partArray = parts;
                for (int index = BlobReader.ReadInt32(43440); (index < partArray.Length); index = (index + BlobReader.ReadInt32(43448))) {
                    part = partArray[index];
                    // Parts that BufferToken rejects are skipped; each other part goes through
                    // InstanceHolder1294 with a stored character before Verbena passes it to the
                    // list's items.
                    if (!BufferToken.Call(part)) {
                        int position = Verbena.Invoke(InstanceHolder07.Invoke(valuesListBox), InstanceHolder1294.Call(part, (char)(BlobReader.ReadInt32(43444))));
                    }
                }
            }
        }
        
        private void field1CheckBox_CheckedChanged(object sender, System.EventArgs e) {
            // Applies Singleton29 to the matching text box with the box's checked state, then
            // records the edit.
            Singleton29.Invoke(field1TextBox, InstanceHolder100.Invoke(field1CheckBox));
            MarkChanged();
        }
        
        private void field2CheckBox_CheckedChanged(object sender, System.EventArgs e) {
            Singleton29.Invoke(field2TextBox, InstanceHolder100.Invoke(field2CheckBox));
            MarkChanged();
        }
        
        private void field3CheckBox_CheckedChanged(object sender, System.EventArgs e) {
            Singleton29.Invoke(field3TextBox, InstanceHolder100.Invoke(field3CheckBox));
            MarkChanged();
        }
        
        private void field4CheckBox_CheckedChanged(object sender, System.EventArgs e) {
            Singleton29.Invoke(field4TextBox, InstanceHolder100.Invoke(field4CheckBox));
            MarkChanged();
        }
        
        private void recipientCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            // The recipient check box drives both buttons together, since the recipient is set
            // only through them.
            Singleton29.Invoke(browseButton, InstanceHolder100.Invoke(recipientCheckBox));
            Singleton29.Invoke(clearButton, InstanceHolder100.Invoke(recipientCheckBox));
            MarkChanged();
        }
        
        private void browseButton_Click(object sender, System.EventArgs e) {
            // Singleton29 is applied to the button before the search and again after it; an
            // exception in between skips the second call.
            Singleton29.Invoke(browseButton, (BlobReader.ReadInt32(43452) != 0));
            System.Collections.Generic.List<LordeTro.Shared.Domain.RecipientType> recipientTypes = SingletonHolder049.Call();
            // The searcher is limited to the two recipient types added here.
            Wattle.Invoke(recipientTypes, ((LordeTro.Shared.Domain.RecipientType)(BlobReader.ReadInt32(43456))));
            Wattle.Invoke(recipientTypes, ((LordeTro.Shared.Domain.RecipientType)(BlobReader.ReadInt32(43460))));
            LordeTro.Shared.Domain.Interfaces.IObjectSearcher searcher = Fern.Invoke(commandSource, recipientTypes);
            LordeTro.Shared.Domain.Interfaces.IObjectSearchResult result = HollowGroveSingleton.Call(this, searcher, (BlobReader.ReadInt32(43464) != 0), null);
            // A null result leaves the label unchanged and records no edit.
            if ((result != null)) {
                ValueHolderI.Invoke(recipientLabel, LunarAnchorSingleton.Invoke(result));
                string name = ObjectNameAccessor.Invoke(result);
                InstanceHolder1222.Invoke(recipientLabel, name);
                MarkChanged();
            }
            Singleton29.Invoke(browseButton, (BlobReader.ReadInt32(43468) != 0));
        }
        
        /// <summary>
        /// Empties both values on the label and records an edit without checking recipientCheckBox,
        /// so the clear is sent only if that box is ticked when ApplyChanges runs.
        /// </summary>
        private void clearButton_Click(object sender, System.EventArgs e) {
            InstanceHolder1222.Invoke(recipientLabel, "");
            ValueHolderI.Invoke(recipientLabel, "");
            MarkChanged();
        }
        
        /// <summary>
        /// Both guards matter: before RefreshData finishes, or with no parent page, the change is
        /// neither stored nor reported.
        /// </summary>
        private void MarkChanged() {
            if (!isLoaded) {
                return;
            }
            if ((parentPage != null)) {
                hasChanges = (BlobReader.ReadInt32(43472) != 0);
                ParentPageChangedNotifier.Invoke(parentPage, (BlobReader.ReadInt32(43476) != 0));
            }
        }
        
        /// <summary>
        /// Passes a pooled string to userInteraction, then calls Holder59 on the event with a
        /// stored flag.
        /// </summary>
        private void OnHelpRequested(object sender, System.Windows.Forms.HelpEventArgs helpEvent) {
            SingletonHolder048.Invoke(userInteraction, StringPool.ReadString(61875));
            Holder59.Invoke(helpEvent, (BlobReader.ReadInt32(43480) != 0));
        }
        
        /// <summary>
        /// Components are disposed only on an explicit dispose; LanternToken gets the same flag in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components != null)) {
                    InstanceHolder146.Invoke(components);
                }
            }
            LanternToken.Call(this, disposing);
        }
        
        /// <summary>
        /// Creates the controls, sets their layout and text, wires every CheckedChanged and Click
        /// handler and adds the controls to this control's collection; handlers fired during this
        /// setup reach MarkChanged while isLoaded is false and are ignored.
        /// </summary>
        private void InitializeComponent() {
            this.recipientLabel = LazyIndexHolder.Call();
            this.clearButton = Singleton40.Call();
            this.valuesListBox = Singleton58.Call();
            this.browseButton = Singleton40.Call();
            this.recipientCheckBox = SingletonHolder34.Call();
            this.field3CheckBox = SingletonHolder34.Call();
            this.field2CheckBox = SingletonHolder34.Call();
            this.field1CheckBox = SingletonHolder34.Call();
            this.field4CheckBox = SingletonHolder34.Call();
            this.label1 = LazyIndexHolder.Call();
            this.label2 = LazyIndexHolder.Call();
            this.field4TextBox = InstanceHolder0942.Call();
            this.label3 = LazyIndexHolder.Call();
            this.field2TextBox = InstanceHolder0942.Call();
            this.label4 = LazyIndexHolder.Call();
            this.field3TextBox = InstanceHolder0942.Call();
            this.field1TextBox = InstanceHolder0942.Call();
            this.label5 = LazyIndexHolder.Call();
            this.label6 = LazyIndexHolder.Call();
            this.label7 = LazyIndexHolder.Call();
            this.label8 = LazyIndexHolder.Call();
            HollowJettySingleton.Call(this);
            SingletonHolder752.Invoke(this.recipientLabel, (BlobReader.ReadInt32(43484) != 0));
            InstanceHolder82.Invoke(this.recipientLabel, ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(43488))));
            Singleton29.Invoke(this.recipientLabel, (BlobReader.ReadInt32(43492) != 0));
            Holder133.Invoke(this.recipientLabel, new System.Drawing.Point(BlobReader.ReadInt32(43496), BlobReader.ReadInt32(43500)));
            Bravo.Invoke(this.recipientLabel, StringPool.ReadString(61932));
            IvoryAnchorSingleton.Invoke(this.recipientLabel, new System.Drawing.Size(BlobReader.ReadInt32(43504), BlobReader.ReadInt32(43508)));
            SingletonHolder039.Invoke(this.recipientLabel, BlobReader.ReadInt32(43512));
            Singleton29.Invoke(this.clearButton, (BlobReader.ReadInt32(43516) != 0));
            Holder133.Invoke(this.clearButton, new System.Drawing.Point(BlobReader.ReadInt32(43520), BlobReader.ReadInt32(43524)));
            Bravo.Invoke(this.clearButton, StringPool.ReadString(61969));
            IvoryAnchorSingleton.Invoke(this.clearButton, new System.Drawing.Size(BlobReader.ReadInt32(43528), BlobReader.ReadInt32(43532)));
            SingletonHolder039.Invoke(this.clearButton, BlobReader.ReadInt32(43536));
            InstanceHolder1222.Invoke(this.clearButton, StringPool.ReadString(62006));
            ColumnMarker.Invoke(this.clearButton, (BlobReader.ReadInt32(43540) != 0));
            GumMarker.Invoke(this.clearButton, new System.EventHandler(clearButton_Click));
            Holder94.Invoke(this.valuesListBox, (BlobReader.ReadInt32(43544) != 0));
            Holder133.Invoke(this.valuesListBox, new System.Drawing.Point(BlobReader.ReadInt32(43548), BlobReader.ReadInt32(43552)));
            Bravo.Invoke(this.valuesListBox, StringPool.ReadString(62019));
            IvoryAnchorSingleton.Invoke(this.valuesListBox, new System.Drawing.Size(BlobReader.ReadInt32(43556), BlobReader.ReadInt32(43560)));
            SingletonHolder039.Invoke(this.valuesListBox, BlobReader.ReadInt32(43564));
            Singleton29.Invoke(this.browseButton, (BlobReader.ReadInt32(43568) != 0));
            Holder133.Invoke(this.browseButton, new System.Drawing.Point(BlobReader.ReadInt32(43572), BlobReader.ReadInt32(43576)));
            Bravo.Invoke(this.browseButton, StringPool.ReadString(62060));
            IvoryAnchorSingleton.Invoke(this.browseButton, new System.Drawing.Size(BlobReader.ReadInt32(43580), BlobReader.ReadInt32(43584)));
            SingletonHolder039.Invoke(this.browseButton, BlobReader.ReadInt32(43588));
            InstanceHolder1222.Invoke(this.browseButton, StringPool.ReadString(6855));
            ColumnMarker.Invoke(this.browseButton, (BlobReader.ReadInt32(43592) != 0));
            GumMarker.Invoke(this.browseButton, new System.EventHandler(browseButton_Click));
            SharedHolder073.Invoke(this.recipientCheckBox, (BlobReader.ReadInt32(43596) != 0));
            Holder133.Invoke(this.recipientCheckBox, new System.Drawing.Point(BlobReader.ReadInt32(43600), BlobReader.ReadInt32(43604)));
            Bravo.Invoke(this.recipientCheckBox, StringPool.ReadString(62099));
            IvoryAnchorSingleton.Invoke(this.recipientCheckBox, new System.Drawing.Size(BlobReader.ReadInt32(43608), BlobReader.ReadInt32(43612)));
            SingletonHolder039.Invoke(this.recipientCheckBox, BlobReader.ReadInt32(43616));
            ColumnMarker.Invoke(this.recipientCheckBox, (BlobReader.ReadInt32(43620) != 0));
            Holder88.Invoke(this.recipientCheckBox, new System.EventHandler(recipientCheckBox_CheckedChanged));
            SharedHolder073.Invoke(this.field3CheckBox, (BlobReader.ReadInt32(43624) != 0));
            Holder133.Invoke(this.field3CheckBox, new System.Drawing.Point(BlobReader.ReadInt32(43628), BlobReader.ReadInt32(43632)));
            Bravo.Invoke(this.field3CheckBox, StringPool.ReadString(62130));
            IvoryAnchorSingleton.Invoke(this.field3CheckBox, new System.Drawing.Size(BlobReader.ReadInt32(43636), BlobReader.ReadInt32(43640)));
            SingletonHolder039.Invoke(this.field3CheckBox, BlobReader.ReadInt32(43644));
            ColumnMarker.Invoke(this.field3CheckBox, (BlobReader.ReadInt32(43648) != 0));
            Holder88.Invoke(this.field3CheckBox, new System.EventHandler(field3CheckBox_CheckedChanged));
            SharedHolder073.Invoke(this.field2CheckBox, (BlobReader.ReadInt32(43652) != 0));
            Holder133.Invoke(this.field2CheckBox, new System.Drawing.Point(BlobReader.ReadInt32(43656), BlobReader.ReadInt32(43660)));
            Bravo.Invoke(this.field2CheckBox, StringPool.ReadString(62167));
            IvoryAnchorSingleton.Invoke(this.field2CheckBox, new System.Drawing.Size(BlobReader.ReadInt32(43664), BlobReader.ReadInt32(43668)));
            SingletonHolder039.Invoke(this.field2CheckBox, BlobReader.ReadInt32(43672));
            ColumnMarker.Invoke(this.field2CheckBox, (BlobReader.ReadInt32(43676) != 0));
            Holder88.Invoke(this.field2CheckBox, new System.EventHandler(field2CheckBox_CheckedChanged));
            SharedHolder073.Invoke(this.field1CheckBox, (BlobReader.ReadInt32(43680) != 0));
            Holder133.Invoke(this.field1CheckBox, new System.Drawing.Point(BlobReader.ReadInt32(43684), BlobReader.ReadInt32(43688)));
            Bravo.Invoke(this.field1CheckBox, StringPool.ReadString(62198));
            IvoryAnchorSingleton.Invoke(this.field1CheckBox, new System.Drawing.Size(BlobReader.ReadInt32(43692), BlobReader.ReadInt32(43696)));
            SingletonHolder039.Invoke(this.field1CheckBox, BlobReader.ReadInt32(43700));
            ColumnMarker.Invoke(this.field1CheckBox, (BlobReader.ReadInt32(43704) != 0));
            Holder88.Invoke(this.field1CheckBox, new System.EventHandler(field1CheckBox_CheckedChanged));
            SharedHolder073.Invoke(this.field4CheckBox, (BlobReader.ReadInt32(43708) != 0));
            Holder133.Invoke(this.field4CheckBox, new System.Drawing.Point(BlobReader.ReadInt32(43712), BlobReader.ReadInt32(43716)));
            Bravo.Invoke(this.field4CheckBox, StringPool.ReadString(62225));
            IvoryAnchorSingleton.Invoke(this.field4CheckBox, new System.Drawing.Size(BlobReader.ReadInt32(43720), BlobReader.ReadInt32(43724)));
            SingletonHolder039.Invoke(this.field4CheckBox, BlobReader.ReadInt32(43728));
            ColumnMarker.Invoke(this.field4CheckBox, (BlobReader.ReadInt32(43732) != 0));
            Holder88.Invoke(this.field4CheckBox, new System.EventHandler(field4CheckBox_CheckedChanged));
            SharedHolder073.Invoke(this.label1, (BlobReader.ReadInt32(43736) != 0));
            Holder133.Invoke(this.label1, new System.Drawing.Point(BlobReader.ReadInt32(43740), BlobReader.ReadInt32(43744)));
            Bravo.Invoke(this.label1, StringPool.ReadString(62254));
            IvoryAnchorSingleton.Invoke(this.label1, new System.Drawing.Size(BlobReader.ReadInt32(43748), BlobReader.ReadInt32(43752)));
            SingletonHolder039.Invoke(this.label1, BlobReader.ReadInt32(43756));
            InstanceHolder1222.Invoke(this.label1, StringPool.ReadString(62279));
            SharedHolder073.Invoke(this.label2, (BlobReader.ReadInt32(43760) != 0));
            Holder133.Invoke(this.label2, new System.Drawing.Point(BlobReader.ReadInt32(43764), BlobReader.ReadInt32(43768)));
            Bravo.Invoke(this.label2, StringPool.ReadString(62296));
            IvoryAnchorSingleton.Invoke(this.label2, new System.Drawing.Size(BlobReader.ReadInt32(43772), BlobReader.ReadInt32(43776)));
            SingletonHolder039.Invoke(this.label2, BlobReader.ReadInt32(43780));
            InstanceHolder1222.Invoke(this.label2, StringPool.ReadString(62333));
            Singleton29.Invoke(this.field4TextBox, (BlobReader.ReadInt32(43784) != 0));
            Holder133.Invoke(this.field4TextBox, new System.Drawing.Point(BlobReader.ReadInt32(43788), BlobReader.ReadInt32(43792)));
            Bravo.Invoke(this.field4TextBox, StringPool.ReadString(62364));
            IvoryAnchorSingleton.Invoke(this.field4TextBox, new System.Drawing.Size(BlobReader.ReadInt32(43796), BlobReader.ReadInt32(43800)));
            SingletonHolder039.Invoke(this.field4TextBox, BlobReader.ReadInt32(43804));
            SharedHolder073.Invoke(this.label3, (BlobReader.ReadInt32(43808) != 0));
            Holder133.Invoke(this.label3, new System.Drawing.Point(BlobReader.ReadInt32(43812), BlobReader.ReadInt32(43816)));
            Bravo.Invoke(this.label3, StringPool.ReadString(62391));
            IvoryAnchorSingleton.Invoke(this.label3, new System.Drawing.Size(BlobReader.ReadInt32(43820), BlobReader.ReadInt32(43824)));
            SingletonHolder039.Invoke(this.label3, BlobReader.ReadInt32(43828));
            InstanceHolder1222.Invoke(this.label3, StringPool.ReadString(62414));
            Singleton29.Invoke(this.field2TextBox, (BlobReader.ReadInt32(43832) != 0));
            Holder133.Invoke(this.field2TextBox, new System.Drawing.Point(BlobReader.ReadInt32(43836), BlobReader.ReadInt32(43840)));
            Bravo.Invoke(this.field2TextBox, StringPool.ReadString(62429));
            IvoryAnchorSingleton.Invoke(this.field2TextBox, new System.Drawing.Size(BlobReader.ReadInt32(43844), BlobReader.ReadInt32(43848)));
            SingletonHolder039.Invoke(this.field2TextBox, BlobReader.ReadInt32(43852));
            SharedHolder073.Invoke(this.label4, (BlobReader.ReadInt32(43856) != 0));
            Holder133.Invoke(this.label4, new System.Drawing.Point(BlobReader.ReadInt32(43860), BlobReader.ReadInt32(43864)));
            Bravo.Invoke(this.label4, StringPool.ReadString(62458));
            IvoryAnchorSingleton.Invoke(this.label4, new System.Drawing.Size(BlobReader.ReadInt32(43868), BlobReader.ReadInt32(43872)));
            SingletonHolder039.Invoke(this.label4, BlobReader.ReadInt32(43876));
            InstanceHolder1222.Invoke(this.label4, StringPool.ReadString(62483));
            Singleton29.Invoke(this.field3TextBox, (BlobReader.ReadInt32(43880) != 0));
            Holder133.Invoke(this.field3TextBox, new System.Drawing.Point(BlobReader.ReadInt32(43884), BlobReader.ReadInt32(43888)));
            Bravo.Invoke(this.field3TextBox, StringPool.ReadString(62500));
            IvoryAnchorSingleton.Invoke(this.field3TextBox, new System.Drawing.Size(BlobReader.ReadInt32(43892), BlobReader.ReadInt32(43896)));
            SingletonHolder039.Invoke(this.field3TextBox, BlobReader.ReadInt32(43900));
            Singleton29.Invoke(this.field1TextBox, (BlobReader.ReadInt32(43904) != 0));
            Holder133.Invoke(this.field1TextBox, new System.Drawing.Point(BlobReader.ReadInt32(43908), BlobReader.ReadInt32(43912)));
            Bravo.Invoke(this.field1TextBox, StringPool.ReadString(62535));
            IvoryAnchorSingleton.Invoke(this.field1TextBox, new System.Drawing.Size(BlobReader.ReadInt32(43916), BlobReader.ReadInt32(43920)));
            SingletonHolder039.Invoke(this.field1TextBox, BlobReader.ReadInt32(43924));
            SharedHolder073.Invoke(this.label5, (BlobReader.ReadInt32(43928) != 0));
            Holder133.Invoke(this.label5, new System.Drawing.Point(BlobReader.ReadInt32(43932), BlobReader.ReadInt32(43936)));
            Bravo.Invoke(this.label5, StringPool.ReadString(62560));
            IvoryAnchorSingleton.Invoke(this.label5, new System.Drawing.Size(BlobReader.ReadInt32(43940), BlobReader.ReadInt32(43944)));
            SingletonHolder039.Invoke(this.label5, BlobReader.ReadInt32(43948));
            InstanceHolder1222.Invoke(this.label5, StringPool.ReadString(62591));
            SharedHolder073.Invoke(this.label6, (BlobReader.ReadInt32(43952) != 0));
            Holder133.Invoke(this.label6, new System.Drawing.Point(BlobReader.ReadInt32(43956), BlobReader.ReadInt32(43960)));
            Bravo.Invoke(this.label6, StringPool.ReadString(62614));
            IvoryAnchorSingleton.Invoke(this.label6, new System.Drawing.Size(BlobReader.ReadInt32(43964), BlobReader.ReadInt32(43968)));
            SingletonHolder039.Invoke(this.label6, BlobReader.ReadInt32(43972));
            InstanceHolder1222.Invoke(this.label6, StringPool.ReadString(62643));
            SharedHolder073.Invoke(this.label7, (BlobReader.ReadInt32(43976) != 0));
            SingletonHolder40.Invoke(this.label7, InstanceHolder095.Call(StringPool.ReadString(731), BlobReader.ReadSingle(43980), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(43984))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(43988))), ((byte)(BlobReader.ReadInt32(43992)))));
            Holder133.Invoke(this.label7, new System.Drawing.Point(BlobReader.ReadInt32(43996), BlobReader.ReadInt32(44000)));
            Bravo.Invoke(this.label7, StringPool.ReadString(21130));
            IvoryAnchorSingleton.Invoke(this.label7, new System.Drawing.Size(BlobReader.ReadInt32(44004), BlobReader.ReadInt32(44008)));
            SingletonHolder039.Invoke(this.label7, BlobReader.ReadInt32(44012));
            InstanceHolder1222.Invoke(this.label7, StringPool.ReadString(62656));
            InstanceHolder82.Invoke(this.label8, ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(44016))));
            Holder133.Invoke(this.label8, new System.Drawing.Point(BlobReader.ReadInt32(44020), BlobReader.ReadInt32(44024)));
            Bravo.Invoke(this.label8, StringPool.ReadString(38025));
            IvoryAnchorSingleton.Invoke(this.label8, new System.Drawing.Size(BlobReader.ReadInt32(44028), BlobReader.ReadInt32(44032)));
            SingletonHolder039.Invoke(this.label8, BlobReader.ReadInt32(44036));
            InstanceHolder1184.Call(this, new System.Drawing.SizeF(BlobReader.ReadSingle(44040), BlobReader.ReadSingle(44044)));
            InstanceHolder0422.Call(this, ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(44048))));
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.recipientLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label8);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.clearButton);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.valuesListBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label7);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.browseButton);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label6);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.recipientCheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label5);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field3CheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field1TextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field2CheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field3TextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field1CheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label4);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field4CheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field2TextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label1);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label3);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.label2);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.field4TextBox);
            Bravo.Invoke(this, StringPool.ReadString(62681));
            QuillMarker.Call(this, new System.Windows.Forms.Padding(BlobReader.ReadInt32(44052)));
            IvoryAnchorSingleton.Invoke(this, new System.Drawing.Size(BlobReader.ReadInt32(44056), BlobReader.ReadInt32(44060)));
            InstanceHolder1212.Call(this, (BlobReader.ReadInt32(44064) != 0));
            InstanceHolder046.Call(this);
        }
    }
}
