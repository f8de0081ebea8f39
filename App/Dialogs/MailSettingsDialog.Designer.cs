namespace App.Dialogs {
    /// <summary>
    ///     Клас MailSettingsDialog формы
    /// </summary>
    public sealed partial class MailSettingsDialog {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Label mailboxLabel;
        
        private System.Windows.Forms.TextBox mailboxTextBox;
        
        private System.Windows.Forms.Button okButton;
        
        private System.Windows.Forms.CheckBox rememberCredentialsCheckBox;
        
        private System.Windows.Forms.RadioButton domainUserRadio;
        
        private System.Windows.Forms.RadioButton office365Radio;
        
        private System.Windows.Forms.Button cancelButton;
        
        private System.Windows.Forms.PictureBox mailboxErrorIcon;
        
        private System.Windows.Forms.PictureBox modeIcon;
        
        protected System.Windows.Forms.GroupBox credentialsGroup;
        
        protected System.Windows.Forms.GroupBox mainGroup;
        
        private System.Windows.Forms.FlowLayoutPanel groupsPanel;
        
        private System.Windows.Forms.GroupBox officeGroup;
        
        private System.Windows.Forms.Label customUpnLabel;
        
        private System.Windows.Forms.PictureBox customUpnErrorIcon;
        
        private System.Windows.Forms.CheckBox officeMfaCheckBox;
        
        private System.Windows.Forms.PictureBox domainErrorIcon;
        
        private System.Windows.Forms.TextBox customUpnTextBox;
        
        private System.Windows.Forms.TextBox customPasswordTextBox;
        
        private System.Windows.Forms.Label customPasswordLabel;
        
        private System.Windows.Forms.TextBox domainTextBox;
        
        private System.Windows.Forms.RadioButton officeAdminRadio;
        
        private System.Windows.Forms.RadioButton officeUserRadio;
        
        private System.Windows.Forms.CheckBox customCredentialsCheckBox;
        
        private System.Windows.Forms.PictureBox customPasswordErrorIcon;
        
        private System.Windows.Forms.Label userNameLabel;
        
        private System.Windows.Forms.PictureBox userNameErrorIcon;
        
        private System.Windows.Forms.CheckBox userMfaCheckBox;
        
        private System.Windows.Forms.TextBox userNameTextBox;
        
        private System.Windows.Forms.TextBox passwordTextBox;
        
        private System.Windows.Forms.Label passwordLabel;
        
        private System.Windows.Forms.Panel buttonPanel;
        
        protected System.Windows.Forms.GroupBox settingsGroup;
    }
}
