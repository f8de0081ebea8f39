using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
	internal sealed partial class ExchangeConnectionDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true. On finalization only
			// the base cleanup runs.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponents()
		{
			btnOk = new Button();
			gbAccessType = new GroupBox();
			chkInternal = new CheckBox();
			chkProgram = new CheckBox();
			chkShared = new CheckBox();
			lblMessage = new Label();
			btnBrowse = new Button();
			pictureBox1 = new PictureBox();
			lblDomain = new Label();
			lblSeparator = new Label();
			lblTitle = new Label();
			btnCancel = new Button();
			btnNew = new Button();
			// Layout is suspended while the children are added and sized, and resumed at the end,
			// so the group box lays out only once.
			gbAccessType.SuspendLayout();
			((ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			// 
			// btnOk
			// 
			btnOk.DialogResult = DialogResult.OK;
			// Because the button's DialogResult is OK, a click closes the dialog unless
			// btnOk_Click sets DialogResult back to None, which it does when no domain is shown.
			btnOk.Location = new Point(35, 333);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(65, 23);
			btnOk.TabIndex = 1;
			btnOk.Text = "OK";
			btnOk.UseVisualStyleBackColor = true;
			// This handler runs before the form closes, so it can keep the dialog open.
			btnOk.Click += btnOk_Click;
			// 
			// gbAccessType
			// 
			gbAccessType.Controls.Add(chkInternal);
			gbAccessType.Controls.Add(chkProgram);
			gbAccessType.Controls.Add(chkShared);
			gbAccessType.Controls.Add(lblMessage);
			gbAccessType.Controls.Add(btnBrowse);
			gbAccessType.Controls.Add(pictureBox1);
			gbAccessType.Controls.Add(lblDomain);
			gbAccessType.Controls.Add(lblSeparator);
			gbAccessType.Controls.Add(lblTitle);
			gbAccessType.Location = new Point(12, 12);
			gbAccessType.Name = "gbAccessType";
			gbAccessType.Size = new Size(442, 310);
			gbAccessType.TabIndex = 0;
			gbAccessType.TabStop = false;
			// 
			// chkInternal
			// 
			chkInternal.AutoSize = true;
			chkInternal.Location = new Point(19, 217);
			chkInternal.Name = "chkInternal";
			chkInternal.Size = new Size(162, 17);
			// The tab order is 5, 6, 7 for Internal, Shared and Program, which follows their
			// top-to-bottom position rather than the order they are declared in.
			chkInternal.TabIndex = 5;
			chkInternal.Text = "Internal (Employee) Mailbox";
			chkInternal.UseVisualStyleBackColor = true;
			// All three boxes share one handler. It unchecks the other two, so at most one mailbox
			// type is ever checked.
			chkInternal.CheckedChanged += chkAccessType_CheckedChanged;
			// 
			// chkProgram
			// 
			chkProgram.AutoSize = true;
			chkProgram.Location = new Point(19, 263);
			chkProgram.Name = "chkProgram";
			chkProgram.Size = new Size(108, 17);
			chkProgram.TabIndex = 7;
			chkProgram.Text = "Program Mailbox";
			chkProgram.UseVisualStyleBackColor = true;
			chkProgram.CheckedChanged += chkAccessType_CheckedChanged;
			// 
			// chkShared
			// 
			chkShared.AutoSize = true;
			chkShared.Location = new Point(19, 240);
			chkShared.Name = "chkShared";
			chkShared.Size = new Size(105, 17);
			chkShared.TabIndex = 6;
			chkShared.Text = "Shared Mailbox";
			chkShared.UseVisualStyleBackColor = true;
			chkShared.CheckedChanged += chkAccessType_CheckedChanged;
			// 
			// lblMessage
			// 
			lblMessage.AutoSize = true;
			lblMessage.Location = new Point(16, 190);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(238, 13);
			lblMessage.TabIndex = 4;
			lblMessage.Text = "What type of mailbox would you like to create?";
			// 
			// btnBrowse
			// 
			btnBrowse.Location = new Point(322, 88);
			btnBrowse.Name = "btnBrowse";
			btnBrowse.Size = new Size(90, 23);
			btnBrowse.TabIndex = 2;
			btnBrowse.Text = "Browse...";
			btnBrowse.UseVisualStyleBackColor = true;
			btnBrowse.Click += btnBrowse_Click;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = System.Drawing.SystemIcons.Question.ToBitmap();
			pictureBox1.Location = new Point(418, 92);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(16, 16);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 8;
			pictureBox1.TabStop = false;
			pictureBox1.Tag = "error";
			// This stays hidden until IsDomainSelected finds the domain label empty.
			pictureBox1.Visible = false;
			// 
			// lblDomain
			// 
			lblDomain.AutoEllipsis = true;
			lblDomain.BorderStyle = BorderStyle.Fixed3D;
			lblDomain.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			lblDomain.Location = new Point(16, 88);
			lblDomain.Name = "lblDomain";
			lblDomain.Size = new Size(300, 23);
			// The label's Text shows the domain name. Its Tag holds the value that is written to
			// the command's Domain parameter.
			lblDomain.TabIndex = 1;
			lblDomain.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblSeparator
			// 
			lblSeparator.BorderStyle = BorderStyle.Fixed3D;
			lblSeparator.Location = new Point(16, 170);
			lblSeparator.Name = "lblSeparator";
			lblSeparator.Size = new Size(410, 2);
			lblSeparator.TabIndex = 3;
			// 
			// lblTitle
			// 
			lblTitle.AutoSize = true;
			lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblTitle.Location = new Point(16, 24);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(77, 13);
			lblTitle.TabIndex = 0;
			lblTitle.Tag = "";
			lblTitle.Text = "New Mailbox";
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(243, 333);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnNew
			// 
			btnNew.DialogResult = DialogResult.Yes;
			// A click closes the dialog with Yes. The caller returns Yes without writing any
			// parameters.
			btnNew.Location = new Point(106, 333);
			btnNew.Name = "btnNew";
			btnNew.Size = new Size(118, 23);
			btnNew.TabIndex = 2;
			btnNew.Text = "New Mailbox";
			btnNew.UseVisualStyleBackColor = true;
			btnNew.Click += btnNew_Click;
			// 
			// ExchangeConnectionDialog
			// 
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(466, 371);
			Controls.Add(btnNew);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			Controls.Add(gbAccessType);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			HelpButton = true;
			// F1 reaches the same handler through ProcessCmdKey.
			HelpButtonClicked += ExchangeConnectionDialog_HelpButtonClicked;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ExchangeConnectionDialog";
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "New Mailbox";
			// Any close that was not started by setting DialogResult is turned into Cancel.
			FormClosing += ExchangeConnectionDialog_FormClosing;
			// Layout is resumed in reverse order of suspension: the inner group box first, then
			// the form.
			gbAccessType.ResumeLayout(false);
			gbAccessType.PerformLayout();
			((ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
		}

		private Button btnBrowse;

		#endregion

		private Button btnOk;
		private GroupBox gbAccessType;
		private CheckBox chkInternal;
		private CheckBox chkProgram;
		private CheckBox chkShared;
		private Label lblMessage;
		private PictureBox pictureBox1;
		private Label lblDomain;
		private Label lblSeparator;
		private Label lblTitle;
		private Button btnCancel;
		private Button btnNew;
	}
}
