/*
 * Shows a modal export options dialog and, when it closes with one particular result, copies the
 * chosen values from its controls onto a command object. The constructor is private, so
 * ShowExportOptions is the only way in. It builds the form, fills the object name label and the
 * main check box, copies that check box state into ExchangeTasksForm2.IsRunning, and then shows
 * the form to the owner window. After that, values are read from the controls in a fixed order and
 * each is paired with a key from StringPool; optional values are sent only when their check box is
 * ticked. A finally block passes the form to one last call on every path.
 */
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.ExchangeTasks.Interfaces;


namespace App.Dialogs
{
    internal sealed partial class ExportOptionsForm
 : System.Windows.Forms.Form
    {
    
     /// <summary>
     /// Set once in the constructor from the argument given to ShowExportOptions; being readonly,
     /// it cannot be replaced afterwards.
     /// </summary>
     private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        
        /// <summary>
        /// Container field of the standard designer pattern, set up by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

 private System.Windows.Forms.TabControl optionsTabControl;
 
   private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.TabPage advancedTabPage;
        
        private System.Windows.Forms.CheckBox mainCheckBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        
        /// <summary>
        /// Paging and date inputs: each NumericUpDown and DateTimePicker has its own CheckBox, and
        /// ShowExportOptions reads the input's value only when that box is checked.
        /// </summary>
        private System.Windows.Forms.GroupBox pageSizeGroupBox;
        private System.Windows.Forms.NumericUpDown pageSizeNumericUpDown;
        private System.Windows.Forms.CheckBox pageSizeCheckBox;
        private System.Windows.Forms.NumericUpDown pageCountNumericUpDown;
        private System.Windows.Forms.CheckBox pageCountCheckBox;
        private System.Windows.Forms.DateTimePicker startDatePicker;
        private System.Windows.Forms.DateTimePicker endDatePicker;
        
        private System.Windows.Forms.CheckBox startDateCheckBox;
        private System.Windows.Forms.CheckBox endDateCheckBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.PictureBox iconPictureBox;
        private System.Windows.Forms.PictureBox previewPictureBox;
        
        /// <summary>
        /// Unlike the other check boxes here, its checked state is itself the value sent to the
        /// command. It does not decide whether some other value is sent.
        /// </summary>
        private System.Windows.Forms.CheckBox optionCheckBox;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Label folderCaptionLabel;
        private System.Windows.Forms.Label saveNameLabel;
        /// <summary>
        /// Decides whether the text of saveNameLabel is sent to the command.
        /// </summary>
        private System.Windows.Forms.CheckBox saveNameCheckBox;
        private System.Windows.Forms.Button saveNameButton;
        /// <summary>
        /// Its text is copied to the command on every accepted close, with no check box in front of
        /// it.
        /// </summary>
        private System.Windows.Forms.Label folderNameLabel;
        private System.Windows.Forms.Label saveNameCaptionLabel;
        
        private System.Windows.Forms.TabPage listTabPage1;
        private System.Windows.Forms.TabPage listTabPage2;
        private System.Windows.Forms.TabPage listTabPage3;
        private System.Windows.Forms.TabPage listTabPage4;
        private System.Windows.Forms.TabPage listTabPage5;
        
        /// <summary>
        /// Each of the six list groups has a CheckBox that decides whether ShowExportOptions sends
        /// that ListView's item texts, built by GetItemTexts, to the command under that list's own
        /// StringPool key.
        /// </summary>
        private System.Windows.Forms.GroupBox FirstListGroupBox;
        private System.Windows.Forms.CheckBox FirstListCheckBox;
        private System.Windows.Forms.PictureBox FirstListPictureBox;
        private System.Windows.Forms.Button FirstListClearButton;
        private System.Windows.Forms.Button FirstListRemoveButton;
        private System.Windows.Forms.ListView FirstList;
        private System.Windows.Forms.ColumnHeader FirstListColumnHeader;
        private System.Windows.Forms.Label FirstListLabel;
        
        private System.Windows.Forms.GroupBox SecondListGroupBox;
        private System.Windows.Forms.CheckBox SecondListCheckBox;
        private System.Windows.Forms.PictureBox SecondListPictureBox;
        private System.Windows.Forms.Button SecondListClearButton;
        private System.Windows.Forms.Button SecondListRemoveButton;
        private System.Windows.Forms.ListView SecondList;
        private System.Windows.Forms.ColumnHeader SecondListColumnHeader;
        private System.Windows.Forms.Label SecondListLabel;
        private System.Windows.Forms.ColumnHeader SecondListExtraColumnHeader;
        
        private System.Windows.Forms.GroupBox ThirdListGroupBox;
        private System.Windows.Forms.CheckBox ThirdListCheckBox;
        private System.Windows.Forms.PictureBox ThirdListPictureBox;
        private System.Windows.Forms.Button ThirdListClearButton;
        private System.Windows.Forms.Button ThirdListRemoveButton;
        private System.Windows.Forms.ListView ThirdList;
        private System.Windows.Forms.ColumnHeader ThirdListColumnHeader;
        private System.Windows.Forms.Label ThirdListLabel;
        
        private System.Windows.Forms.GroupBox FourthListGroupBox;
        private System.Windows.Forms.CheckBox FourthListCheckBox;
        private System.Windows.Forms.PictureBox FourthListPictureBox;
        private System.Windows.Forms.Button FourthListClearButton;
        private System.Windows.Forms.Button FourthListRemoveButton;
        private System.Windows.Forms.ListView FourthList;
        private System.Windows.Forms.ColumnHeader FourthListColumnHeader;
        private System.Windows.Forms.Label FourthListLabel;
        
        private System.Windows.Forms.GroupBox FifthListGroupBox;
        private System.Windows.Forms.CheckBox FifthListCheckBox;
        private System.Windows.Forms.PictureBox FifthListPictureBox;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button FifthListClearButton;
        private System.Windows.Forms.ListView FifthList;
        private System.Windows.Forms.ColumnHeader FifthListColumnHeader;
        private System.Windows.Forms.Label FifthListLabel;
        
        private System.Windows.Forms.GroupBox SixthListGroupBox;
        private System.Windows.Forms.CheckBox SixthListCheckBox;
        private System.Windows.Forms.PictureBox SixthListPictureBox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button SixthListClearButton;
        private System.Windows.Forms.ListView SixthList;
        private System.Windows.Forms.ColumnHeader SixthListColumnHeader;
        private System.Windows.Forms.Label SixthListLabel;
        
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label objectNameLabel;
        private System.Windows.Forms.Button FirstListAddButton;
        private System.Windows.Forms.Button SecondListAddButton;
        private System.Windows.Forms.Button ThirdListAddButton;
        private System.Windows.Forms.Button FourthListAddButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ImageList iconImageList;
        private System.Windows.Forms.Label pathLabel;
        private LordeTro.Forms.UserControls.FileFolderDialog fileFolderDialog;

        
        



        /// <summary>
        /// Private, so callers cannot create the form themselves and must go through
        /// ShowExportOptions.
        /// </summary>
        private ExportOptionsForm(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction)
        {
        
         // Runs before InitializeComponent, so the control fields are still null when this call is
         // made.
         SingletonHolder003.Call(this, DefaultPoolHolder.Call()); 
            
            
            // Creates the controls. Everything below that touches them has to come after this
            // line.
            InitializeComponent();
            
            
            
            userInteraction = interaction;

            
            
            
             // Runs only after the controls exist. It passes the finished form and a value from
             // ValueHolderD.
             InstanceHolder1222.Invoke(this, ValueHolderD.Execute());
        }

        /// <summary>
        /// Returns the dialog result as it is, whether or not any values were copied. The command
        /// is changed only when the result matches the value checked further down.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowExportOptions(System.Windows.Forms.IWin32Window owner,
         IUserInteraction interaction, IExchangeObject exchangeObject, CmdletCommand command, bool isEnabled)
        {
            
            // Created outside the try, so if the constructor throws, there is no form and the
            // finally call does not run.
            ExportOptionsForm form = new ExportOptionsForm(interaction);
            
            try
            {
                // Fills the label with a value derived from exchangeObject before the form is
                // shown.
                InstanceHolder1222.Invoke(form.objectNameLabel, SharedHolder126.Invoke(exchangeObject));
                
                // The main check box state comes from comparing an integer, computed from
                // isEnabled and two StringPool strings, with an integer from BlobReader; the check
                // box receives the bool result of that comparison.
                InstanceHolder056.Invoke(form.mainCheckBox, (int)InstanceHolder1292.Invoke(isEnabled, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(35964));
                
                // A static field visible outside this form. It is set before the dialog is shown,
                // so it holds the check box state at this moment, not whatever the user picks
                // later.
                ExchangeTasksForm2.IsRunning = InstanceHolder100.Invoke(form.mainCheckBox);

                // Everything below depends on the result of showing the form for owner.
                System.Windows.Forms.DialogResult result = FernForgeSingleton.Invoke(form, owner);
                


                // Only a result equal to this BlobReader value copies settings; any other result
                // skips the whole block and is still returned.
                if ((int)result == BlobReader.ReadInt32(35968))
                {
                    
                    // Each copy step does the same thing: it takes Gorse's value for the command,
                    // combines it with a StringPool key through SingletonHolder432, then passes
                    // that and a control value to SharedHolder100. This first step sends
                    // folderNameLabel's text and always runs.
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(
                       Gorse.Invoke(command),
                       StringPool.ReadString(21480)), Quince.Invoke(Holder91.Invoke(form.folderNameLabel)));
                    
                    
                    // The end date is handled before the start date. Each is sent only if its own
                    // box is checked, so zero, one or both may be sent.
                    if(InstanceHolder100.Invoke(form.endDateCheckBox)) 
                    { 
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(
                            Gorse.Invoke(command),
                            StringPool.ReadString(21580)), (object)Holder131.Invoke(form.endDatePicker));
                    }
                    if(InstanceHolder100.Invoke(form.startDateCheckBox)) 
                    { 
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21599)), (object)Holder131.Invoke(form.startDatePicker));
                    }
                    // The numeric inputs are boxed to object before they are passed on, in the
                    // same way as the dates above.
                    if (InstanceHolder100.Invoke(form.pageCountCheckBox))
                    { 
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21614)), (object)Singleton43.Invoke(form.pageCountNumericUpDown));
                    }
                    if(InstanceHolder100.Invoke(form.pageSizeCheckBox)) 
                    { 
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21639)), (object)Singleton43.Invoke(form.pageSizeNumericUpDown));
                    }
                    // The save name is optional, unlike the folder name sent at the top of this
                    // block.
                    if(InstanceHolder100.Invoke(form.saveNameCheckBox)) 
                    { 
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21787)), Quince.Invoke(Holder91.Invoke(form.saveNameLabel)));
                    }



                    // Always sent, so the command receives this option whether the box is ticked
                    // or not.
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(
                        Gorse.Invoke(command), StringPool.ReadString(21808)), (object)InstanceHolder100.Invoke(form.optionCheckBox));
                    
                    
                    
                    // The six list blocks follow one pattern. A list whose check box is cleared
                    // sends nothing, even if it has items.
                    if(InstanceHolder100.Invoke(form.FirstListCheckBox)) 
                    { 
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21833)), GetItemTexts(form.FirstList));
                    }
                    if(InstanceHolder100.Invoke(form.SecondListCheckBox)) 
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                        Gorse.Invoke(command), StringPool.ReadString(21870)), GetItemTexts(form.SecondList));
                    }
                    if(InstanceHolder100.Invoke(form.ThirdListCheckBox)) 
                    {  
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                        Gorse.Invoke(command), StringPool.ReadString(21901)), GetItemTexts(form.ThirdList));
                    }
                    if(InstanceHolder100.Invoke(form.FourthListCheckBox)) 
                    { 
                        
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21930)), GetItemTexts(form.FourthList));
                    }
                    if(InstanceHolder100.Invoke(form.FifthListCheckBox)) 
                    { 
                        
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                        Gorse.Invoke(command), StringPool.ReadString(21965)), GetItemTexts(form.FifthList));
                    }
                    if(InstanceHolder100.Invoke(form.SixthListCheckBox)) 
                    { 
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(
                            Gorse.Invoke(command), StringPool.ReadString(21996)), GetItemTexts(form.SixthList));
                    }
                }
                
                // Reached only when nothing above threw; the finally block still runs before the
                // caller gets the result.
                return result;
            }
            finally
            {
                // form always holds the constructed instance here because construction happened
                // before the try. The call below runs after a normal return and also when an
                // exception leaves the try.
                if (form != null)
                {
                    InstanceHolder146.Invoke(form); 
                }
            }
        }

    }
}
