namespace App.Dialogs
{
	partial class CmdletParametersForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button _cancelButton;
		private System.Windows.Forms.Button _closeButton;
		private System.Windows.Forms.Button _okButton;
		private System.Windows.Forms.Label _objectLabel;
		private System.Windows.Forms.Label _titleLabel;
		private System.Windows.Forms.CheckBox _runCheckBox;
		private System.Windows.Forms.GroupBox _parametersGroupBox;
		private System.Windows.Forms.CheckBox _switchCheckBox;
		private System.Windows.Forms.NumericUpDown _limitNumericUpDown;
		private System.Windows.Forms.PictureBox _credentialsPictureBox;
		private System.Windows.Forms.ComboBox _credentialsComboBox;
		private System.Windows.Forms.RadioButton _firstOptionRadioButton;
		private System.Windows.Forms.RadioButton _secondOptionRadioButton;
		private System.Windows.Forms.RadioButton _thirdOptionRadioButton;
		private System.Windows.Forms.Label _optionsLabel;
		private System.Windows.Forms.CheckBox _limitOptionCheckBox;
		private System.Windows.Forms.CheckBox _limitCheckBox;
		private System.Windows.Forms.Label _credentialsLabel;
		private System.Windows.Forms.Label _nameLabel;
		private System.Windows.Forms.CheckBox _useCustomCredentialsCheckBox;
		private System.Windows.Forms.TextBox _nameTextBox;
		private System.Windows.Forms.Label _windowsUserLabel;
		private System.Windows.Forms.TextBox _windowsPasswordTextBox;
		private System.Windows.Forms.Label _windowsPasswordLabel;
		private System.Windows.Forms.PictureBox _namePictureBox;
		private System.Windows.Forms.Button _browseButton;
		private System.Windows.Forms.TextBox _targetTextBox;
		private System.Windows.Forms.Label _targetLabel;
		private System.Windows.Forms.PictureBox _targetPictureBox;
		private System.Windows.Forms.TextBox _windowsUserTextBox;
		private System.Windows.Forms.PictureBox _valuePictureBox;
		private System.Windows.Forms.TextBox _valueTextBox;
		private System.Windows.Forms.Label _valueLabel;
		private System.Windows.Forms.PictureBox _windowsCredentialsPictureBox;
		private System.Windows.Forms.Button _removeButton;
		private System.Windows.Forms.Button _addButton;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}

		    base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
		    this._cancelButton = new System.Windows.Forms.Button();
		    this._closeButton = new System.Windows.Forms.Button();
		    this._okButton = new System.Windows.Forms.Button();
		    this._titleLabel = new System.Windows.Forms.Label();
		    this._objectLabel = new System.Windows.Forms.Label();
		    this._runCheckBox = new System.Windows.Forms.CheckBox();
		    this._parametersGroupBox = new System.Windows.Forms.GroupBox();
		    this._removeButton = new System.Windows.Forms.Button();
		    this._addButton = new System.Windows.Forms.Button();
		    this._windowsCredentialsPictureBox = new System.Windows.Forms.PictureBox();
		    this._valuePictureBox = new System.Windows.Forms.PictureBox();
		    this._valueTextBox = new System.Windows.Forms.TextBox();
		    this._valueLabel = new System.Windows.Forms.Label();
		    this._windowsUserTextBox = new System.Windows.Forms.TextBox();
		    this._targetPictureBox = new System.Windows.Forms.PictureBox();
		    this._browseButton = new System.Windows.Forms.Button();
		    this._targetTextBox = new System.Windows.Forms.TextBox();
		    this._targetLabel = new System.Windows.Forms.Label();
		    this._namePictureBox = new System.Windows.Forms.PictureBox();
		    this._windowsUserLabel = new System.Windows.Forms.Label();
		    this._windowsPasswordTextBox = new System.Windows.Forms.TextBox();
		    this._windowsPasswordLabel = new System.Windows.Forms.Label();
		    this._useCustomCredentialsCheckBox = new System.Windows.Forms.CheckBox();
		    this._nameTextBox = new System.Windows.Forms.TextBox();
		    this._nameLabel = new System.Windows.Forms.Label();
		    this._credentialsLabel = new System.Windows.Forms.Label();
		    this._limitCheckBox = new System.Windows.Forms.CheckBox();
		    this._limitOptionCheckBox = new System.Windows.Forms.CheckBox();
		    this._firstOptionRadioButton = new System.Windows.Forms.RadioButton();
		    this._secondOptionRadioButton = new System.Windows.Forms.RadioButton();
		    this._thirdOptionRadioButton = new System.Windows.Forms.RadioButton();
		    this._optionsLabel = new System.Windows.Forms.Label();
		    this._credentialsPictureBox = new System.Windows.Forms.PictureBox();
		    this._credentialsComboBox = new System.Windows.Forms.ComboBox();
		    this._switchCheckBox = new System.Windows.Forms.CheckBox();
		    this._limitNumericUpDown = new System.Windows.Forms.NumericUpDown();
		    this._parametersGroupBox.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this._windowsCredentialsPictureBox)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._valuePictureBox)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._targetPictureBox)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._namePictureBox)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._credentialsPictureBox)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this._limitNumericUpDown)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // _cancelButton
		    // 
		    this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(83836)));
		    this._cancelButton.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(83840)));
		    this._cancelButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(83844), BlobReader.ReadInt32(83848));
		    this._cancelButton.Name = StringPool.ReadString(809);
		    this._cancelButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(83852), BlobReader.ReadInt32(83856));
		    this._cancelButton.TabIndex = BlobReader.ReadInt32(83860);
		    this._cancelButton.Text = StringPool.ReadString(830);
		    this._cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(83864) != 0;
		    // 
		    // _closeButton
		    // 
		    this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(83868)));
		    this._closeButton.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(83872)));
		    this._closeButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(83876), BlobReader.ReadInt32(83880));
		    this._closeButton.Name = StringPool.ReadString(855);
		    this._closeButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(83884), BlobReader.ReadInt32(83888));
		    this._closeButton.TabIndex = BlobReader.ReadInt32(83892);
		    this._closeButton.Text = StringPool.ReadString(20569);
		    this._closeButton.UseVisualStyleBackColor = BlobReader.ReadInt32(83896) != 0;
		    this._closeButton.Click += new System.EventHandler(this.CloseButtonClick);
		    // 
		    // _okButton
		    // 
		    this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(83900)));
		    this._okButton.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(83904)));
		    this._okButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(83908), BlobReader.ReadInt32(83912));
		    this._okButton.Name = StringPool.ReadString(241);
		    this._okButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(83916), BlobReader.ReadInt32(83920));
		    this._okButton.TabIndex = BlobReader.ReadInt32(83924);
		    this._okButton.Text = StringPool.ReadString(258);
		    this._okButton.UseVisualStyleBackColor = BlobReader.ReadInt32(83928) != 0;
		    this._okButton.Click += new System.EventHandler(this.OkButtonClick);
		    // 
		    // _titleLabel
		    // 
		    this._titleLabel.AutoSize = BlobReader.ReadInt32(83932) != 0;
		    this._titleLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(83936), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(83940))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(83944))), ((byte)(BlobReader.ReadInt32(83948))));
		    this._titleLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(83952), BlobReader.ReadInt32(83956));
		    this._titleLabel.Name = StringPool.ReadString(21130);
		    this._titleLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(83960), BlobReader.ReadInt32(83964));
		    this._titleLabel.TabIndex = BlobReader.ReadInt32(83968);
		    this._titleLabel.Text = StringPool.ReadString(44407);
		    // 
		    // _objectLabel
		    // 
		    this._objectLabel.AutoEllipsis = BlobReader.ReadInt32(83972) != 0;
		    this._objectLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(83976), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(83980))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(83984))), ((byte)(BlobReader.ReadInt32(83988))));
		    this._objectLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(83992), BlobReader.ReadInt32(83996));
		    this._objectLabel.Name = StringPool.ReadString(21204);
		    this._objectLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84000), BlobReader.ReadInt32(84004));
		    this._objectLabel.TabIndex = BlobReader.ReadInt32(84008);
		    this._objectLabel.Text = StringPool.ReadString(40965);
		    // 
		    // _runCheckBox
		    // 
		    this._runCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(84012)));
		    this._runCheckBox.AutoSize = BlobReader.ReadInt32(84016) != 0;
		    this._runCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84020), BlobReader.ReadInt32(84024));
		    this._runCheckBox.Name = StringPool.ReadString(20503);
		    this._runCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84028), BlobReader.ReadInt32(84032));
		    this._runCheckBox.TabIndex = BlobReader.ReadInt32(84036);
		    this._runCheckBox.Text = StringPool.ReadString(20540);
		    this._runCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(84040) != 0;
		    this._runCheckBox.CheckedChanged += new System.EventHandler(this.RunCheckBoxCheckedChanged);
		    // 
		    // _parametersGroupBox
		    // 
		    this._parametersGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(84044)));
		    this._parametersGroupBox.Controls.Add(this._removeButton);
		    this._parametersGroupBox.Controls.Add(this._addButton);
		    this._parametersGroupBox.Controls.Add(this._windowsCredentialsPictureBox);
		    this._parametersGroupBox.Controls.Add(this._valuePictureBox);
		    this._parametersGroupBox.Controls.Add(this._valueTextBox);
		    this._parametersGroupBox.Controls.Add(this._valueLabel);
		    this._parametersGroupBox.Controls.Add(this._windowsUserTextBox);
		    this._parametersGroupBox.Controls.Add(this._targetPictureBox);
		    this._parametersGroupBox.Controls.Add(this._browseButton);
		    this._parametersGroupBox.Controls.Add(this._targetTextBox);
		    this._parametersGroupBox.Controls.Add(this._targetLabel);
		    this._parametersGroupBox.Controls.Add(this._namePictureBox);
		    this._parametersGroupBox.Controls.Add(this._windowsUserLabel);
		    this._parametersGroupBox.Controls.Add(this._windowsPasswordTextBox);
		    this._parametersGroupBox.Controls.Add(this._windowsPasswordLabel);
		    this._parametersGroupBox.Controls.Add(this._useCustomCredentialsCheckBox);
		    this._parametersGroupBox.Controls.Add(this._nameTextBox);
		    this._parametersGroupBox.Controls.Add(this._nameLabel);
		    this._parametersGroupBox.Controls.Add(this._credentialsLabel);
		    this._parametersGroupBox.Controls.Add(this._limitCheckBox);
		    this._parametersGroupBox.Controls.Add(this._limitOptionCheckBox);
		    this._parametersGroupBox.Controls.Add(this._firstOptionRadioButton);
		    this._parametersGroupBox.Controls.Add(this._secondOptionRadioButton);
		    this._parametersGroupBox.Controls.Add(this._thirdOptionRadioButton);
		    this._parametersGroupBox.Controls.Add(this._optionsLabel);
		    this._parametersGroupBox.Controls.Add(this._credentialsPictureBox);
		    this._parametersGroupBox.Controls.Add(this._credentialsComboBox);
		    this._parametersGroupBox.Controls.Add(this._switchCheckBox);
		    this._parametersGroupBox.Controls.Add(this._limitNumericUpDown);
		    this._parametersGroupBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84048), BlobReader.ReadInt32(84052));
		    this._parametersGroupBox.Name = StringPool.ReadString(89960);
		    this._parametersGroupBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84056), BlobReader.ReadInt32(84060));
		    this._parametersGroupBox.TabIndex = BlobReader.ReadInt32(84064);
		    this._parametersGroupBox.TabStop = BlobReader.ReadInt32(84068) != 0;
		    this._parametersGroupBox.Text = StringPool.ReadString(89999);
		    // 
		    // _removeButton
		    // 
		    this._removeButton.Enabled = BlobReader.ReadInt32(84072) != 0;
		    this._removeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(BlobReader.ReadInt32(84076)));
		    this._removeButton.Image = UiResources.Remove;
		    this._removeButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(84080), BlobReader.ReadInt32(84084));
		    this._removeButton.Name = StringPool.ReadString(138929);
		    this._removeButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(84088), BlobReader.ReadInt32(84092));
		    this._removeButton.TabIndex = BlobReader.ReadInt32(84096);
		    this._removeButton.UseVisualStyleBackColor = BlobReader.ReadInt32(84100) != 0;
		    this._removeButton.Click += new System.EventHandler(this.RemoveButtonClick);
		    // 
		    // _addButton
		    // 
		    this._addButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(BlobReader.ReadInt32(84104)));
		    this._addButton.Image = UiResources.Add;
		    this._addButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(84108), BlobReader.ReadInt32(84112));
		    this._addButton.Name = StringPool.ReadString(138966);
		    this._addButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(84116), BlobReader.ReadInt32(84120));
		    this._addButton.TabIndex = BlobReader.ReadInt32(84124);
		    this._addButton.UseVisualStyleBackColor = BlobReader.ReadInt32(84128) != 0;
		    this._addButton.Click += new System.EventHandler(this.AddButtonClick);
		    // 
		    // _windowsCredentialsPictureBox
		    // 
		    this._windowsCredentialsPictureBox.Image = UiResources.ErrorImage;
		    this._windowsCredentialsPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84132), BlobReader.ReadInt32(84136));
		    this._windowsCredentialsPictureBox.Name = StringPool.ReadString(60590);
		    this._windowsCredentialsPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84140), BlobReader.ReadInt32(84144));
		    this._windowsCredentialsPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(84148)));
		    this._windowsCredentialsPictureBox.TabIndex = BlobReader.ReadInt32(84152);
		    this._windowsCredentialsPictureBox.TabStop = BlobReader.ReadInt32(84156) != 0;
		    this._windowsCredentialsPictureBox.Tag = StringPool.ReadString(327);
		    this._windowsCredentialsPictureBox.Visible = BlobReader.ReadInt32(84160) != 0;
		    // 
		    // _valuePictureBox
		    // 
		    this._valuePictureBox.Image = UiResources.ErrorImage;
		    this._valuePictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84164), BlobReader.ReadInt32(84168));
		    this._valuePictureBox.Name = StringPool.ReadString(138997);
		    this._valuePictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84172), BlobReader.ReadInt32(84176));
		    this._valuePictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(84180)));
		    this._valuePictureBox.TabIndex = BlobReader.ReadInt32(84184);
		    this._valuePictureBox.TabStop = BlobReader.ReadInt32(84188) != 0;
		    this._valuePictureBox.Tag = StringPool.ReadString(327);
		    this._valuePictureBox.Visible = BlobReader.ReadInt32(84192) != 0;
		    // 
		    // _valueTextBox
		    // 
		    this._valueTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84196), BlobReader.ReadInt32(84200));
		    this._valueTextBox.Name = StringPool.ReadString(139034);
		    this._valueTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84204), BlobReader.ReadInt32(84208));
		    this._valueTextBox.TabIndex = BlobReader.ReadInt32(84212);
		    // 
		    // _valueLabel
		    // 
		    this._valueLabel.AutoSize = BlobReader.ReadInt32(84216) != 0;
		    this._valueLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84220), BlobReader.ReadInt32(84224));
		    this._valueLabel.Name = StringPool.ReadString(139065);
		    this._valueLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84228), BlobReader.ReadInt32(84232));
		    this._valueLabel.TabIndex = BlobReader.ReadInt32(84236);
		    this._valueLabel.Text = StringPool.ReadString(139092);
		    // 
		    // _windowsUserTextBox
		    // 
		    this._windowsUserTextBox.Enabled = BlobReader.ReadInt32(84240) != 0;
		    this._windowsUserTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84244), BlobReader.ReadInt32(84248));
		    this._windowsUserTextBox.Name = StringPool.ReadString(60631);
		    this._windowsUserTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84252), BlobReader.ReadInt32(84256));
		    this._windowsUserTextBox.TabIndex = BlobReader.ReadInt32(84260);
		    // 
		    // _targetPictureBox
		    // 
		    this._targetPictureBox.Image = UiResources.ErrorImage;
		    this._targetPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84264), BlobReader.ReadInt32(84268));
		    this._targetPictureBox.Name = StringPool.ReadString(139125);
		    this._targetPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84272), BlobReader.ReadInt32(84276));
		    this._targetPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(84280)));
		    this._targetPictureBox.TabIndex = BlobReader.ReadInt32(84284);
		    this._targetPictureBox.TabStop = BlobReader.ReadInt32(84288) != 0;
		    this._targetPictureBox.Tag = StringPool.ReadString(327);
		    this._targetPictureBox.Visible = BlobReader.ReadInt32(84292) != 0;
		    // 
		    // _browseButton
		    // 
		    this._browseButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(84296), BlobReader.ReadInt32(84300));
		    this._browseButton.Name = StringPool.ReadString(139174);
		    this._browseButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(84304), BlobReader.ReadInt32(84308));
		    this._browseButton.TabIndex = BlobReader.ReadInt32(84312);
		    this._browseButton.Text = StringPool.ReadString(139215);
		    this._browseButton.UseVisualStyleBackColor = BlobReader.ReadInt32(84316) != 0;
		    this._browseButton.Click += new System.EventHandler(this.BrowseButtonClick);
		    // 
		    // _targetTextBox
		    // 
		    this._targetTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84320), BlobReader.ReadInt32(84324));
		    this._targetTextBox.Name = StringPool.ReadString(139234);
		    this._targetTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84328), BlobReader.ReadInt32(84332));
		    this._targetTextBox.TabIndex = BlobReader.ReadInt32(84336);
		    // 
		    // _targetLabel
		    // 
		    this._targetLabel.AutoSize = BlobReader.ReadInt32(84340) != 0;
		    this._targetLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84344), BlobReader.ReadInt32(84348));
		    this._targetLabel.Name = StringPool.ReadString(139277);
		    this._targetLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84352), BlobReader.ReadInt32(84356));
		    this._targetLabel.TabIndex = BlobReader.ReadInt32(84360);
		    this._targetLabel.Text = StringPool.ReadString(139316);
		    // 
		    // _namePictureBox
		    // 
		    this._namePictureBox.Image = UiResources.ErrorImage;
		    this._namePictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84364), BlobReader.ReadInt32(84368));
		    this._namePictureBox.Name = StringPool.ReadString(139363);
		    this._namePictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84372), BlobReader.ReadInt32(84376));
		    this._namePictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(84380)));
		    this._namePictureBox.TabIndex = BlobReader.ReadInt32(84384);
		    this._namePictureBox.TabStop = BlobReader.ReadInt32(84388) != 0;
		    this._namePictureBox.Tag = StringPool.ReadString(327);
		    this._namePictureBox.Visible = BlobReader.ReadInt32(84392) != 0;
		    // 
		    // _windowsUserLabel
		    // 
		    this._windowsUserLabel.AutoSize = BlobReader.ReadInt32(84396) != 0;
		    this._windowsUserLabel.Enabled = BlobReader.ReadInt32(84400) != 0;
		    this._windowsUserLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84404), BlobReader.ReadInt32(84408));
		    this._windowsUserLabel.Name = StringPool.ReadString(60542);
		    this._windowsUserLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84412), BlobReader.ReadInt32(84416));
		    this._windowsUserLabel.TabIndex = BlobReader.ReadInt32(84420);
		    this._windowsUserLabel.Text = StringPool.ReadString(139404);
		    // 
		    // _windowsPasswordTextBox
		    // 
		    this._windowsPasswordTextBox.Enabled = BlobReader.ReadInt32(84424) != 0;
		    this._windowsPasswordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84428), BlobReader.ReadInt32(84432));
		    this._windowsPasswordTextBox.Name = StringPool.ReadString(465);
		    this._windowsPasswordTextBox.PasswordChar = ((char)(BlobReader.ReadInt32(84436)));
		    this._windowsPasswordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84440), BlobReader.ReadInt32(84444));
		    this._windowsPasswordTextBox.TabIndex = BlobReader.ReadInt32(84448);
		    this._windowsPasswordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(84452) != 0;
		    // 
		    // _windowsPasswordLabel
		    // 
		    this._windowsPasswordLabel.AutoSize = BlobReader.ReadInt32(84456) != 0;
		    this._windowsPasswordLabel.Enabled = BlobReader.ReadInt32(84460) != 0;
		    this._windowsPasswordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84464), BlobReader.ReadInt32(84468));
		    this._windowsPasswordLabel.Name = StringPool.ReadString(496);
		    this._windowsPasswordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84472), BlobReader.ReadInt32(84476));
		    this._windowsPasswordLabel.TabIndex = BlobReader.ReadInt32(84480);
		    this._windowsPasswordLabel.Text = StringPool.ReadString(523);
		    // 
		    // _useCustomCredentialsCheckBox
		    // 
		    this._useCustomCredentialsCheckBox.AutoSize = BlobReader.ReadInt32(84484) != 0;
		    this._useCustomCredentialsCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84488), BlobReader.ReadInt32(84492));
		    this._useCustomCredentialsCheckBox.Name = StringPool.ReadString(139415);
		    this._useCustomCredentialsCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84496), BlobReader.ReadInt32(84500));
		    this._useCustomCredentialsCheckBox.TabIndex = BlobReader.ReadInt32(84504);
		    this._useCustomCredentialsCheckBox.Text = StringPool.ReadString(139452);
		    this._useCustomCredentialsCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(84508) != 0;
		    this._useCustomCredentialsCheckBox.CheckedChanged += new System.EventHandler(this.UseCustomCredentialsCheckBoxCheckedChanged);
		    // 
		    // _nameTextBox
		    // 
		    this._nameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84512), BlobReader.ReadInt32(84516));
		    this._nameTextBox.Name = StringPool.ReadString(139543);
		    this._nameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84520), BlobReader.ReadInt32(84524));
		    this._nameTextBox.TabIndex = BlobReader.ReadInt32(84528);
		    // 
		    // _nameLabel
		    // 
		    this._nameLabel.AutoSize = BlobReader.ReadInt32(84532) != 0;
		    this._nameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84536), BlobReader.ReadInt32(84540));
		    this._nameLabel.Name = StringPool.ReadString(139578);
		    this._nameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84544), BlobReader.ReadInt32(84548));
		    this._nameLabel.TabIndex = BlobReader.ReadInt32(84552);
		    this._nameLabel.Text = StringPool.ReadString(139609);
		    // 
		    // _credentialsLabel
		    // 
		    this._credentialsLabel.AutoSize = BlobReader.ReadInt32(84556) != 0;
		    this._credentialsLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84560), BlobReader.ReadInt32(84564));
		    this._credentialsLabel.Name = StringPool.ReadString(139797);
		    this._credentialsLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84568), BlobReader.ReadInt32(84572));
		    this._credentialsLabel.TabIndex = BlobReader.ReadInt32(84576);
		    this._credentialsLabel.Tag = "";
		    this._credentialsLabel.Text = StringPool.ReadString(139832);
		    // 
		    // _limitCheckBox
		    // 
		    this._limitCheckBox.AutoSize = BlobReader.ReadInt32(84580) != 0;
		    this._limitCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84584), BlobReader.ReadInt32(84588));
		    this._limitCheckBox.Name = StringPool.ReadString(22596);
		    this._limitCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84592), BlobReader.ReadInt32(84596));
		    this._limitCheckBox.TabIndex = BlobReader.ReadInt32(84600);
		    this._limitCheckBox.Text = StringPool.ReadString(22629);
		    this._limitCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(84604) != 0;
		    this._limitCheckBox.CheckedChanged += new System.EventHandler(this.LimitCheckBoxCheckedChanged);
		    // 
		    // _limitOptionCheckBox
		    // 
		    this._limitOptionCheckBox.AutoSize = BlobReader.ReadInt32(84608) != 0;
		    this._limitOptionCheckBox.Enabled = BlobReader.ReadInt32(84612) != 0;
		    this._limitOptionCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84616), BlobReader.ReadInt32(84620));
		    this._limitOptionCheckBox.Name = StringPool.ReadString(49616);
		    this._limitOptionCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84624), BlobReader.ReadInt32(84628));
		    this._limitOptionCheckBox.TabIndex = BlobReader.ReadInt32(84632);
		    this._limitOptionCheckBox.Text = StringPool.ReadString(49671);
		    this._limitOptionCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(84636) != 0;
		    // 
		    // _firstOptionRadioButton
		    // 
		    this._firstOptionRadioButton.AutoSize = BlobReader.ReadInt32(84640) != 0;
		    this._firstOptionRadioButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(84644), BlobReader.ReadInt32(84648));
		    this._firstOptionRadioButton.Name = StringPool.ReadString(90272);
		    this._firstOptionRadioButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(84652), BlobReader.ReadInt32(84656));
		    this._firstOptionRadioButton.TabIndex = BlobReader.ReadInt32(84660);
		    this._firstOptionRadioButton.Text = StringPool.ReadString(90317);
		    this._firstOptionRadioButton.UseVisualStyleBackColor = BlobReader.ReadInt32(84664) != 0;
		    this._firstOptionRadioButton.CheckedChanged += new System.EventHandler(this.OptionRadioButtonCheckedChanged);
		    // 
		    // _secondOptionRadioButton
		    // 
		    this._secondOptionRadioButton.AutoSize = BlobReader.ReadInt32(84668) != 0;
		    this._secondOptionRadioButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(84672), BlobReader.ReadInt32(84676));
		    this._secondOptionRadioButton.Name = StringPool.ReadString(90410);
		    this._secondOptionRadioButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(84680), BlobReader.ReadInt32(84684));
		    this._secondOptionRadioButton.TabIndex = BlobReader.ReadInt32(84688);
		    this._secondOptionRadioButton.Text = StringPool.ReadString(90455);
		    this._secondOptionRadioButton.UseVisualStyleBackColor = BlobReader.ReadInt32(84692) != 0;
		    this._secondOptionRadioButton.CheckedChanged += new System.EventHandler(this.OptionRadioButtonCheckedChanged);
		    // 
		    // _thirdOptionRadioButton
		    // 
		    this._thirdOptionRadioButton.AutoSize = BlobReader.ReadInt32(84696) != 0;
		    this._thirdOptionRadioButton.Checked = BlobReader.ReadInt32(84700) != 0;
		    this._thirdOptionRadioButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(84704), BlobReader.ReadInt32(84708));
		    this._thirdOptionRadioButton.Name = StringPool.ReadString(90514);
		    this._thirdOptionRadioButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(84712), BlobReader.ReadInt32(84716));
		    this._thirdOptionRadioButton.TabIndex = BlobReader.ReadInt32(84720);
		    this._thirdOptionRadioButton.TabStop = BlobReader.ReadInt32(84724) != 0;
		    this._thirdOptionRadioButton.Text = StringPool.ReadString(90559);
		    this._thirdOptionRadioButton.UseVisualStyleBackColor = BlobReader.ReadInt32(84728) != 0;
		    this._thirdOptionRadioButton.CheckedChanged += new System.EventHandler(this.OptionRadioButtonCheckedChanged);
		    // 
		    // _optionsLabel
		    // 
		    this._optionsLabel.AutoSize = BlobReader.ReadInt32(84732) != 0;
		    this._optionsLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(84736), BlobReader.ReadInt32(84740));
		    this._optionsLabel.Name = StringPool.ReadString(90612);
		    this._optionsLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(84744), BlobReader.ReadInt32(84748));
		    this._optionsLabel.TabIndex = BlobReader.ReadInt32(84752);
		    this._optionsLabel.Text = StringPool.ReadString(90643);
		    // 
		    // _credentialsPictureBox
		    // 
		    this._credentialsPictureBox.Image = UiResources.ErrorImage;
		    this._credentialsPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84756), BlobReader.ReadInt32(84760));
		    this._credentialsPictureBox.Name = StringPool.ReadString(139861);
		    this._credentialsPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84764), BlobReader.ReadInt32(84768));
		    this._credentialsPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(84772)));
		    this._credentialsPictureBox.TabIndex = BlobReader.ReadInt32(84776);
		    this._credentialsPictureBox.TabStop = BlobReader.ReadInt32(84780) != 0;
		    this._credentialsPictureBox.Tag = StringPool.ReadString(327);
		    this._credentialsPictureBox.Visible = BlobReader.ReadInt32(84784) != 0;
		    // 
		    // _credentialsComboBox
		    // 
		    this._credentialsComboBox.FormattingEnabled = BlobReader.ReadInt32(84788) != 0;
		    this._credentialsComboBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84792), BlobReader.ReadInt32(84796));
		    this._credentialsComboBox.Name = StringPool.ReadString(139906);
		    this._credentialsComboBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84800), BlobReader.ReadInt32(84804));
		    this._credentialsComboBox.TabIndex = BlobReader.ReadInt32(84808);
		    this._credentialsComboBox.Tag = "";
		    // 
		    // _switchCheckBox
		    // 
		    this._switchCheckBox.AutoSize = BlobReader.ReadInt32(84812) != 0;
		    this._switchCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(84816), BlobReader.ReadInt32(84820));
		    this._switchCheckBox.Name = StringPool.ReadString(90800);
		    this._switchCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(84824), BlobReader.ReadInt32(84828));
		    this._switchCheckBox.TabIndex = BlobReader.ReadInt32(84832);
		    this._switchCheckBox.Text = StringPool.ReadString(90837);
		    this._switchCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(84836) != 0;
		    // 
		    // _limitNumericUpDown
		    // 
		    this._limitNumericUpDown.Enabled = BlobReader.ReadInt32(84840) != 0;
		    this._limitNumericUpDown.Location = new System.Drawing.Point(BlobReader.ReadInt32(84844), BlobReader.ReadInt32(84848));
		    int[] maximumBits = new int[BlobReader.ReadInt32(84852)];
		    maximumBits[BlobReader.ReadInt32(84856)] = BlobReader.ReadInt32(84860);
		    this._limitNumericUpDown.Maximum = new decimal(maximumBits);
		    int[] minimumBits = new int[BlobReader.ReadInt32(84864)];
		    minimumBits[BlobReader.ReadInt32(84868)] = BlobReader.ReadInt32(84872);
		    minimumBits[BlobReader.ReadInt32(84876)] = BlobReader.ReadInt32(84880);
		    this._limitNumericUpDown.Minimum = new decimal(minimumBits);
		    this._limitNumericUpDown.Name = StringPool.ReadString(22553);
		    this._limitNumericUpDown.Size = new System.Drawing.Size(BlobReader.ReadInt32(84884), BlobReader.ReadInt32(84888));
		    this._limitNumericUpDown.TabIndex = BlobReader.ReadInt32(84892);
		    // 
		    // CmdletParametersForm
		    // 
		    this.AcceptButton = this._okButton;
		    this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(84896), BlobReader.ReadSingle(84900));
		    this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(84904)));
		    this.CancelButton = this._cancelButton;
		    this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(84908), BlobReader.ReadInt32(84912));
		    this.Controls.Add(this._parametersGroupBox);
		    this.Controls.Add(this._runCheckBox);
		    this.Controls.Add(this._objectLabel);
		    this.Controls.Add(this._titleLabel);
		    this.Controls.Add(this._okButton);
		    this.Controls.Add(this._closeButton);
		    this.Controls.Add(this._cancelButton);
		    this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(BlobReader.ReadInt32(84916)));
		    this.HelpButton = BlobReader.ReadInt32(84920) != 0;
		    this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.CmdletParametersFormHelpButtonClicked);
		    this.MaximizeBox = BlobReader.ReadInt32(84924) != 0;
		    this.MinimizeBox = BlobReader.ReadInt32(84928) != 0;
		    this.Name = StringPool.ReadString(139947);
		    this.ShowIcon = BlobReader.ReadInt32(84932) != 0;
		    this.ShowInTaskbar = BlobReader.ReadInt32(84936) != 0;
		    this.SizeGripStyle = ((System.Windows.Forms.SizeGripStyle)(BlobReader.ReadInt32(84940)));
		    this.StartPosition = ((System.Windows.Forms.FormStartPosition)(BlobReader.ReadInt32(84944)));
		    this.Text = StringPool.ReadString(140016);
		    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CmdletParametersFormFormClosing);
		    this._parametersGroupBox.ResumeLayout(BlobReader.ReadInt32(84948) != 0);
		    this._parametersGroupBox.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this._windowsCredentialsPictureBox)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._valuePictureBox)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._targetPictureBox)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._namePictureBox)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._credentialsPictureBox)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this._limitNumericUpDown)).EndInit();
		    this.ResumeLayout(BlobReader.ReadInt32(84952) != 0);
		    this.PerformLayout();

		}
	}

}
