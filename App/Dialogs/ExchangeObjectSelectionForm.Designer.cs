namespace App.Dialogs
{
    partial class ExchangeObjectSelectionForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbx_FilterMailbox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.lbl_SystemMessages = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.grp_ObjectsFrom = new System.Windows.Forms.GroupBox();
            this.pnl_LeftList = new System.Windows.Forms.Panel();
            this.pcb_Busy1 = new System.Windows.Forms.PictureBox();
            this.lvw_ObjectsFrom = new System.Windows.Forms.ListView();
            this.ch_Source = new System.Windows.Forms.ColumnHeader();
            this.btn_DeleteFromSource = new System.Windows.Forms.Button();
            this.btn_Add2Source = new System.Windows.Forms.Button();
            this.rbt_SourceSelected = new System.Windows.Forms.RadioButton();
            this.rbt_SourceAll = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnl_RightList = new System.Windows.Forms.Panel();
            this.pcb_Busy2 = new System.Windows.Forms.PictureBox();
            this.cbx_ResolvedGroups = new System.Windows.Forms.CheckBox();
            this.lvw_ObjectsList = new System.Windows.Forms.ListView();
            this.ch_Target = new System.Windows.Forms.ColumnHeader();
            this.btn_DeleteFromList = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.rbt_TargetSelected = new System.Windows.Forms.RadioButton();
            this.rbt_TargetAll = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grp_ObjectsFrom.SuspendLayout();
            this.pnl_LeftList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_Busy1)).BeginInit();
            this.pnl_RightList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_Busy2)).BeginInit();
            this.SuspendLayout();
            // 
            // cbx_FilterMailbox
            // 
            this.cbx_FilterMailbox.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(66176);
            this.cbx_FilterMailbox.AutoSize = BlobReader.ReadInt32(66180) != 0;
            this.cbx_FilterMailbox.Location = new System.Drawing.Point(BlobReader.ReadInt32(66184), BlobReader.ReadInt32(66188));
            this.cbx_FilterMailbox.Name = StringPool.ReadString(20503);
            this.cbx_FilterMailbox.Size = new System.Drawing.Size(BlobReader.ReadInt32(66192), BlobReader.ReadInt32(66196));
            this.cbx_FilterMailbox.TabIndex = BlobReader.ReadInt32(66200);
            this.cbx_FilterMailbox.Text = StringPool.ReadString(20540);
            this.cbx_FilterMailbox.UseVisualStyleBackColor = BlobReader.ReadInt32(66204) != 0;
            this.cbx_FilterMailbox.CheckedChanged += new System.EventHandler(this.cbx_FilterMailbox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = BlobReader.ReadInt32(66208) != 0;
            this.label1.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(66212), (System.Drawing.FontStyle)BlobReader.ReadInt32(66216), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(66220), (byte)BlobReader.ReadInt32(66224));
            this.label1.Location = new System.Drawing.Point(BlobReader.ReadInt32(66228), BlobReader.ReadInt32(66232));
            this.label1.Name = StringPool.ReadString(21130);
            this.label1.Size = new System.Drawing.Size(BlobReader.ReadInt32(66236), BlobReader.ReadInt32(66240));
            this.label1.TabIndex = BlobReader.ReadInt32(66244);
            this.label1.Text = StringPool.ReadString(91779);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(66248);
            this.btn_OK.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(66252);
            this.btn_OK.Location = new System.Drawing.Point(BlobReader.ReadInt32(66256), BlobReader.ReadInt32(66260));
            this.btn_OK.Name = StringPool.ReadString(241);
            this.btn_OK.Size = new System.Drawing.Size(BlobReader.ReadInt32(66264), BlobReader.ReadInt32(66268));
            this.btn_OK.TabIndex = BlobReader.ReadInt32(66272);
            this.btn_OK.Text = StringPool.ReadString(258);
            this.btn_OK.UseVisualStyleBackColor = BlobReader.ReadInt32(66276) != 0;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // lbl_SystemMessages
            // 
            this.lbl_SystemMessages.AutoEllipsis = BlobReader.ReadInt32(66280) != 0;
            this.lbl_SystemMessages.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(66284), (System.Drawing.FontStyle)BlobReader.ReadInt32(66288), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(66292), (byte)BlobReader.ReadInt32(66296));
            this.lbl_SystemMessages.Location = new System.Drawing.Point(BlobReader.ReadInt32(66300), BlobReader.ReadInt32(66304));
            this.lbl_SystemMessages.Name = StringPool.ReadString(21204);
            this.lbl_SystemMessages.Size = new System.Drawing.Size(BlobReader.ReadInt32(66308), BlobReader.ReadInt32(66312));
            this.lbl_SystemMessages.TabIndex = BlobReader.ReadInt32(66316);
            this.lbl_SystemMessages.Text = StringPool.ReadString(21227);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(66320);
            this.btn_Exit.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(66324);
            this.btn_Exit.Location = new System.Drawing.Point(BlobReader.ReadInt32(66328), BlobReader.ReadInt32(66332));
            this.btn_Exit.Name = StringPool.ReadString(855);
            this.btn_Exit.Size = new System.Drawing.Size(BlobReader.ReadInt32(66336), BlobReader.ReadInt32(66340));
            this.btn_Exit.TabIndex = BlobReader.ReadInt32(66344);
            this.btn_Exit.Text = StringPool.ReadString(20569);
            this.btn_Exit.UseVisualStyleBackColor = BlobReader.ReadInt32(66348) != 0;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(66352);
            this.btn_Close.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(66356);
            this.btn_Close.Location = new System.Drawing.Point(BlobReader.ReadInt32(66360), BlobReader.ReadInt32(66364));
            this.btn_Close.Name = StringPool.ReadString(809);
            this.btn_Close.Size = new System.Drawing.Size(BlobReader.ReadInt32(66368), BlobReader.ReadInt32(66372));
            this.btn_Close.TabIndex = BlobReader.ReadInt32(66376);
            this.btn_Close.Text = StringPool.ReadString(830);
            this.btn_Close.UseVisualStyleBackColor = BlobReader.ReadInt32(66380) != 0;
            // 
            // grp_ObjectsFrom
            // 
            this.grp_ObjectsFrom.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(66384);
            this.grp_ObjectsFrom.Controls.Add(this.pnl_LeftList);
            this.grp_ObjectsFrom.Controls.Add(this.pnl_RightList);
            this.grp_ObjectsFrom.Location = new System.Drawing.Point(BlobReader.ReadInt32(66388), BlobReader.ReadInt32(66392));
            this.grp_ObjectsFrom.Name = StringPool.ReadString(265);
            this.grp_ObjectsFrom.Size = new System.Drawing.Size(BlobReader.ReadInt32(66396), BlobReader.ReadInt32(66400));
            this.grp_ObjectsFrom.TabIndex = BlobReader.ReadInt32(66404);
            this.grp_ObjectsFrom.TabStop = BlobReader.ReadInt32(66408) != 0;
            // 
            // pnl_LeftList
            // 
            this.pnl_LeftList.Controls.Add(this.pcb_Busy1);
            this.pnl_LeftList.Controls.Add(this.lvw_ObjectsFrom);
            this.pnl_LeftList.Controls.Add(this.btn_DeleteFromSource);
            this.pnl_LeftList.Controls.Add(this.btn_Add2Source);
            this.pnl_LeftList.Controls.Add(this.rbt_SourceSelected);
            this.pnl_LeftList.Controls.Add(this.rbt_SourceAll);
            this.pnl_LeftList.Controls.Add(this.label2);
            this.pnl_LeftList.Controls.Add(this.label3);
            this.pnl_LeftList.Location = new System.Drawing.Point(BlobReader.ReadInt32(66412), BlobReader.ReadInt32(66416));
            this.pnl_LeftList.Name = StringPool.ReadString(91846);
            this.pnl_LeftList.Size = new System.Drawing.Size(BlobReader.ReadInt32(66420), BlobReader.ReadInt32(66424));
            this.pnl_LeftList.TabIndex = BlobReader.ReadInt32(66428);
            // 
            // pcb_Busy1
            // 
            this.pcb_Busy1.Image = UiResources.Busy;
            this.pcb_Busy1.Location = new System.Drawing.Point(BlobReader.ReadInt32(66432), BlobReader.ReadInt32(66436));
            this.pcb_Busy1.Name = StringPool.ReadString(91869);
            this.pcb_Busy1.Size = new System.Drawing.Size(BlobReader.ReadInt32(66440), BlobReader.ReadInt32(66444));
            this.pcb_Busy1.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(66448);
            this.pcb_Busy1.TabIndex = BlobReader.ReadInt32(66452);
            this.pcb_Busy1.TabStop = BlobReader.ReadInt32(66456) != 0;
            this.pcb_Busy1.Tag = StringPool.ReadString(327);
            this.pcb_Busy1.Visible = BlobReader.ReadInt32(66460) != 0;
            // 
            // lvw_ObjectsFrom
            // 
            System.Windows.Forms.ColumnHeader[] sourceColumns = new System.Windows.Forms.ColumnHeader[BlobReader.ReadInt32(66464)];
            sourceColumns[BlobReader.ReadInt32(66468)] = this.ch_Source;
            this.lvw_ObjectsFrom.Columns.AddRange(sourceColumns);
            this.lvw_ObjectsFrom.FullRowSelect = BlobReader.ReadInt32(66472) != 0;
            this.lvw_ObjectsFrom.GridLines = BlobReader.ReadInt32(66476) != 0;
            this.lvw_ObjectsFrom.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)BlobReader.ReadInt32(66480);
            this.lvw_ObjectsFrom.HideSelection = BlobReader.ReadInt32(66484) != 0;
            this.lvw_ObjectsFrom.Location = new System.Drawing.Point(BlobReader.ReadInt32(66488), BlobReader.ReadInt32(66492));
            this.lvw_ObjectsFrom.Name = StringPool.ReadString(91902);
            this.lvw_ObjectsFrom.ShowItemToolTips = BlobReader.ReadInt32(66496) != 0;
            this.lvw_ObjectsFrom.Size = new System.Drawing.Size(BlobReader.ReadInt32(66500), BlobReader.ReadInt32(66504));
            this.lvw_ObjectsFrom.Sorting = (System.Windows.Forms.SortOrder)BlobReader.ReadInt32(66508);
            this.lvw_ObjectsFrom.TabIndex = BlobReader.ReadInt32(66512);
            this.lvw_ObjectsFrom.UseCompatibleStateImageBehavior = BlobReader.ReadInt32(66516) != 0;
            this.lvw_ObjectsFrom.View = (System.Windows.Forms.View)BlobReader.ReadInt32(66520);
            this.lvw_ObjectsFrom.SelectedIndexChanged += new System.EventHandler(this.lvw_ObjectsFrom_SelectedIndexChanged);
            // 
            // ch_Source
            // 
            this.ch_Source.Text = StringPool.ReadString(1);
            // 
            // btn_DeleteFromSource
            // 
            this.btn_DeleteFromSource.Enabled = BlobReader.ReadInt32(66524) != 0;
            this.btn_DeleteFromSource.FlatStyle = (System.Windows.Forms.FlatStyle)BlobReader.ReadInt32(66528);
            this.btn_DeleteFromSource.Image = UiResources.Remove;
            this.btn_DeleteFromSource.Location = new System.Drawing.Point(BlobReader.ReadInt32(66532), BlobReader.ReadInt32(66536));
            this.btn_DeleteFromSource.Name = StringPool.ReadString(91931);
            this.btn_DeleteFromSource.Size = new System.Drawing.Size(BlobReader.ReadInt32(66540), BlobReader.ReadInt32(66544));
            this.btn_DeleteFromSource.TabIndex = BlobReader.ReadInt32(66548);
            this.btn_DeleteFromSource.UseVisualStyleBackColor = BlobReader.ReadInt32(66552) != 0;
            this.btn_DeleteFromSource.Click += new System.EventHandler(this.btn_DeleteFromSource_Click);
            // 
            // btn_Add2Source
            // 
            this.btn_Add2Source.Enabled = BlobReader.ReadInt32(66556) != 0;
            this.btn_Add2Source.FlatStyle = (System.Windows.Forms.FlatStyle)BlobReader.ReadInt32(66560);
            this.btn_Add2Source.Image = UiResources.Add;
            this.btn_Add2Source.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(66564);
            this.btn_Add2Source.Location = new System.Drawing.Point(BlobReader.ReadInt32(66568), BlobReader.ReadInt32(66572));
            this.btn_Add2Source.Name = StringPool.ReadString(91968);
            this.btn_Add2Source.Size = new System.Drawing.Size(BlobReader.ReadInt32(66576), BlobReader.ReadInt32(66580));
            this.btn_Add2Source.TabIndex = BlobReader.ReadInt32(66584);
            this.btn_Add2Source.Text = StringPool.ReadString(91999);
            this.btn_Add2Source.UseVisualStyleBackColor = BlobReader.ReadInt32(66588) != 0;
            this.btn_Add2Source.Click += new System.EventHandler(this.btn_Add2Source_Click);
            // 
            // rbt_SourceSelected
            // 
            this.rbt_SourceSelected.AutoSize = BlobReader.ReadInt32(66592) != 0;
            this.rbt_SourceSelected.Location = new System.Drawing.Point(BlobReader.ReadInt32(66596), BlobReader.ReadInt32(66600));
            this.rbt_SourceSelected.Name = StringPool.ReadString(92014);
            this.rbt_SourceSelected.Size = new System.Drawing.Size(BlobReader.ReadInt32(66604), BlobReader.ReadInt32(66608));
            this.rbt_SourceSelected.TabIndex = BlobReader.ReadInt32(66612);
            this.rbt_SourceSelected.TabStop = BlobReader.ReadInt32(66616) != 0;
            this.rbt_SourceSelected.Text = StringPool.ReadString(92065);
            this.rbt_SourceSelected.UseVisualStyleBackColor = BlobReader.ReadInt32(66620) != 0;
            this.rbt_SourceSelected.CheckedChanged += new System.EventHandler(this.rbt_SourceSelected_CheckedChanged);
            // 
            // rbt_SourceAll
            // 
            this.rbt_SourceAll.AutoSize = BlobReader.ReadInt32(66624) != 0;
            this.rbt_SourceAll.Checked = BlobReader.ReadInt32(66628) != 0;
            this.rbt_SourceAll.Location = new System.Drawing.Point(BlobReader.ReadInt32(66632), BlobReader.ReadInt32(66636));
            this.rbt_SourceAll.Name = StringPool.ReadString(92138);
            this.rbt_SourceAll.Size = new System.Drawing.Size(BlobReader.ReadInt32(66640), BlobReader.ReadInt32(66644));
            this.rbt_SourceAll.TabIndex = BlobReader.ReadInt32(66648);
            this.rbt_SourceAll.TabStop = BlobReader.ReadInt32(66652) != 0;
            this.rbt_SourceAll.Text = StringPool.ReadString(92181);
            this.rbt_SourceAll.UseVisualStyleBackColor = BlobReader.ReadInt32(66656) != 0;
            this.rbt_SourceAll.CheckedChanged += new System.EventHandler(this.rbt_SourceAll_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(66660);
            this.label2.Location = new System.Drawing.Point(BlobReader.ReadInt32(66664), BlobReader.ReadInt32(66668));
            this.label2.Name = StringPool.ReadString(20890);
            this.label2.Size = new System.Drawing.Size(BlobReader.ReadInt32(66672), BlobReader.ReadInt32(66676));
            this.label2.TabIndex = BlobReader.ReadInt32(66680);
            // 
            // label3
            // 
            this.label3.AutoSize = BlobReader.ReadInt32(66684) != 0;
            this.label3.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(66688), (System.Drawing.FontStyle)BlobReader.ReadInt32(66692), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(66696), (byte)BlobReader.ReadInt32(66700));
            this.label3.Location = new System.Drawing.Point(BlobReader.ReadInt32(66704), BlobReader.ReadInt32(66708));
            this.label3.Name = StringPool.ReadString(92204);
            this.label3.Size = new System.Drawing.Size(BlobReader.ReadInt32(66712), BlobReader.ReadInt32(66716));
            this.label3.TabIndex = BlobReader.ReadInt32(66720);
            this.label3.Tag = "";
            this.label3.Text = StringPool.ReadString(92243);
            // 
            // pnl_RightList
            // 
            this.pnl_RightList.Controls.Add(this.pcb_Busy2);
            this.pnl_RightList.Controls.Add(this.cbx_ResolvedGroups);
            this.pnl_RightList.Controls.Add(this.lvw_ObjectsList);
            this.pnl_RightList.Controls.Add(this.btn_DeleteFromList);
            this.pnl_RightList.Controls.Add(this.btn_Add);
            this.pnl_RightList.Controls.Add(this.rbt_TargetSelected);
            this.pnl_RightList.Controls.Add(this.rbt_TargetAll);
            this.pnl_RightList.Controls.Add(this.label4);
            this.pnl_RightList.Controls.Add(this.label5);
            this.pnl_RightList.Location = new System.Drawing.Point(BlobReader.ReadInt32(66724), BlobReader.ReadInt32(66728));
            this.pnl_RightList.Name = StringPool.ReadString(71514);
            this.pnl_RightList.Size = new System.Drawing.Size(BlobReader.ReadInt32(66732), BlobReader.ReadInt32(66736));
            this.pnl_RightList.TabIndex = BlobReader.ReadInt32(66740);
            // 
            // pcb_Busy2
            // 
            this.pcb_Busy2.Image = UiResources.Busy;
            this.pcb_Busy2.Location = new System.Drawing.Point(BlobReader.ReadInt32(66744), BlobReader.ReadInt32(66748));
            this.pcb_Busy2.Name = StringPool.ReadString(92284);
            this.pcb_Busy2.Size = new System.Drawing.Size(BlobReader.ReadInt32(66752), BlobReader.ReadInt32(66756));
            this.pcb_Busy2.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(66760);
            this.pcb_Busy2.TabIndex = BlobReader.ReadInt32(66764);
            this.pcb_Busy2.TabStop = BlobReader.ReadInt32(66768) != 0;
            this.pcb_Busy2.Tag = StringPool.ReadString(327);
            this.pcb_Busy2.Visible = BlobReader.ReadInt32(66772) != 0;
            // 
            // cbx_ResolvedGroups
            // 
            this.cbx_ResolvedGroups.AutoSize = BlobReader.ReadInt32(66776) != 0;
            this.cbx_ResolvedGroups.Location = new System.Drawing.Point(BlobReader.ReadInt32(66780), BlobReader.ReadInt32(66784));
            this.cbx_ResolvedGroups.Name = StringPool.ReadString(92317);
            this.cbx_ResolvedGroups.Size = new System.Drawing.Size(BlobReader.ReadInt32(66788), BlobReader.ReadInt32(66792));
            this.cbx_ResolvedGroups.TabIndex = BlobReader.ReadInt32(66796);
            this.cbx_ResolvedGroups.Text = StringPool.ReadString(92376);
            this.cbx_ResolvedGroups.UseVisualStyleBackColor = BlobReader.ReadInt32(66800) != 0;
            // 
            // lvw_ObjectsList
            // 
            System.Windows.Forms.ColumnHeader[] targetColumns = new System.Windows.Forms.ColumnHeader[BlobReader.ReadInt32(66804)];
            targetColumns[BlobReader.ReadInt32(66808)] = this.ch_Target;
            this.lvw_ObjectsList.Columns.AddRange(targetColumns);
            this.lvw_ObjectsList.FullRowSelect = BlobReader.ReadInt32(66812) != 0;
            this.lvw_ObjectsList.GridLines = BlobReader.ReadInt32(66816) != 0;
            this.lvw_ObjectsList.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)BlobReader.ReadInt32(66820);
            this.lvw_ObjectsList.HideSelection = BlobReader.ReadInt32(66824) != 0;
            this.lvw_ObjectsList.Location = new System.Drawing.Point(BlobReader.ReadInt32(66828), BlobReader.ReadInt32(66832));
            this.lvw_ObjectsList.Name = StringPool.ReadString(92465);
            this.lvw_ObjectsList.ShowItemToolTips = BlobReader.ReadInt32(66836) != 0;
            this.lvw_ObjectsList.Size = new System.Drawing.Size(BlobReader.ReadInt32(66840), BlobReader.ReadInt32(66844));
            this.lvw_ObjectsList.Sorting = (System.Windows.Forms.SortOrder)BlobReader.ReadInt32(66848);
            this.lvw_ObjectsList.TabIndex = BlobReader.ReadInt32(66852);
            this.lvw_ObjectsList.UseCompatibleStateImageBehavior = BlobReader.ReadInt32(66856) != 0;
            this.lvw_ObjectsList.View = (System.Windows.Forms.View)BlobReader.ReadInt32(66860);
            this.lvw_ObjectsList.SelectedIndexChanged += new System.EventHandler(this.lvw_ObjectsList_SelectedIndexChanged);
            // 
            // ch_Target
            // 
            this.ch_Target.Text = StringPool.ReadString(1);
            // 
            // btn_DeleteFromList
            // 
            this.btn_DeleteFromList.Enabled = BlobReader.ReadInt32(66864) != 0;
            this.btn_DeleteFromList.FlatStyle = (System.Windows.Forms.FlatStyle)BlobReader.ReadInt32(66868);
            this.btn_DeleteFromList.Image = UiResources.Remove;
            this.btn_DeleteFromList.Location = new System.Drawing.Point(BlobReader.ReadInt32(66872), BlobReader.ReadInt32(66876));
            this.btn_DeleteFromList.Name = StringPool.ReadString(92494);
            this.btn_DeleteFromList.Size = new System.Drawing.Size(BlobReader.ReadInt32(66880), BlobReader.ReadInt32(66884));
            this.btn_DeleteFromList.TabIndex = BlobReader.ReadInt32(66888);
            this.btn_DeleteFromList.UseVisualStyleBackColor = BlobReader.ReadInt32(66892) != 0;
            this.btn_DeleteFromList.Click += new System.EventHandler(this.btn_DeleteFromList_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Enabled = BlobReader.ReadInt32(66896) != 0;
            this.btn_Add.FlatStyle = (System.Windows.Forms.FlatStyle)BlobReader.ReadInt32(66900);
            this.btn_Add.Image = UiResources.Add;
            this.btn_Add.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(66904);
            this.btn_Add.Location = new System.Drawing.Point(BlobReader.ReadInt32(66908), BlobReader.ReadInt32(66912));
            this.btn_Add.Name = StringPool.ReadString(92531);
            this.btn_Add.Size = new System.Drawing.Size(BlobReader.ReadInt32(66916), BlobReader.ReadInt32(66920));
            this.btn_Add.TabIndex = BlobReader.ReadInt32(66924);
            this.btn_Add.Text = StringPool.ReadString(31621);
            this.btn_Add.UseVisualStyleBackColor = BlobReader.ReadInt32(66928) != 0;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // rbt_TargetSelected
            // 
            this.rbt_TargetSelected.AutoSize = BlobReader.ReadInt32(66932) != 0;
            this.rbt_TargetSelected.Location = new System.Drawing.Point(BlobReader.ReadInt32(66936), BlobReader.ReadInt32(66940));
            this.rbt_TargetSelected.Name = StringPool.ReadString(92562);
            this.rbt_TargetSelected.Size = new System.Drawing.Size(BlobReader.ReadInt32(66944), BlobReader.ReadInt32(66948));
            this.rbt_TargetSelected.TabIndex = BlobReader.ReadInt32(66952);
            this.rbt_TargetSelected.TabStop = BlobReader.ReadInt32(66956) != 0;
            this.rbt_TargetSelected.Text = StringPool.ReadString(92613);
            this.rbt_TargetSelected.UseVisualStyleBackColor = BlobReader.ReadInt32(66960) != 0;
            this.rbt_TargetSelected.CheckedChanged += new System.EventHandler(this.rbt_TargetSelected_CheckedChanged);
            // 
            // rbt_TargetAll
            // 
            this.rbt_TargetAll.AutoSize = BlobReader.ReadInt32(66964) != 0;
            this.rbt_TargetAll.Checked = BlobReader.ReadInt32(66968) != 0;
            this.rbt_TargetAll.Location = new System.Drawing.Point(BlobReader.ReadInt32(66972), BlobReader.ReadInt32(66976));
            this.rbt_TargetAll.Name = StringPool.ReadString(92686);
            this.rbt_TargetAll.Size = new System.Drawing.Size(BlobReader.ReadInt32(66980), BlobReader.ReadInt32(66984));
            this.rbt_TargetAll.TabIndex = BlobReader.ReadInt32(66988);
            this.rbt_TargetAll.TabStop = BlobReader.ReadInt32(66992) != 0;
            this.rbt_TargetAll.Text = StringPool.ReadString(92727);
            this.rbt_TargetAll.UseVisualStyleBackColor = BlobReader.ReadInt32(66996) != 0;
            this.rbt_TargetAll.CheckedChanged += new System.EventHandler(this.rbt_TargetAll_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(67000);
            this.label4.Location = new System.Drawing.Point(BlobReader.ReadInt32(67004), BlobReader.ReadInt32(67008));
            this.label4.Name = StringPool.ReadString(1643);
            this.label4.Size = new System.Drawing.Size(BlobReader.ReadInt32(67012), BlobReader.ReadInt32(67016));
            this.label4.TabIndex = BlobReader.ReadInt32(67020);
            // 
            // label5
            // 
            this.label5.AutoSize = BlobReader.ReadInt32(67024) != 0;
            this.label5.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(67028), (System.Drawing.FontStyle)BlobReader.ReadInt32(67032), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(67036), (byte)BlobReader.ReadInt32(67040));
            this.label5.Location = new System.Drawing.Point(BlobReader.ReadInt32(67044), BlobReader.ReadInt32(67048));
            this.label5.Name = StringPool.ReadString(92752);
            this.label5.Size = new System.Drawing.Size(BlobReader.ReadInt32(67052), BlobReader.ReadInt32(67056));
            this.label5.TabIndex = BlobReader.ReadInt32(67060);
            this.label5.Tag = "";
            this.label5.Text = StringPool.ReadString(92791);
            // 
            // ExchangeObjectSelectionForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(67064), BlobReader.ReadSingle(67068));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(67072);
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(67076), BlobReader.ReadInt32(67080));
            this.Controls.Add(this.cbx_FilterMailbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_SystemMessages);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.grp_ObjectsFrom);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(67084);
            this.HelpButton = BlobReader.ReadInt32(67088) != 0;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form_HelpButtonClicked);
            this.MaximizeBox = BlobReader.ReadInt32(67092) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(67096) != 0;
            this.Name = StringPool.ReadString(92832);
            this.ShowIcon = BlobReader.ReadInt32(67100) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(67104) != 0;
            this.SizeGripStyle = (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(67108);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(67112);
            this.Text = StringPool.ReadString(92893);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.grp_ObjectsFrom.ResumeLayout(BlobReader.ReadInt32(67116) != 0);
            this.pnl_LeftList.ResumeLayout(BlobReader.ReadInt32(67120) != 0);
            this.pnl_LeftList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_Busy1)).EndInit();
            this.pnl_RightList.ResumeLayout(BlobReader.ReadInt32(67124) != 0);
            this.pnl_RightList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_Busy2)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(67128) != 0);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbx_FilterMailbox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Label lbl_SystemMessages;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_ObjectsFrom;
        private System.Windows.Forms.Panel pnl_LeftList;
        private System.Windows.Forms.ListView lvw_ObjectsFrom;
        private System.Windows.Forms.Button btn_DeleteFromSource;
        private System.Windows.Forms.Button btn_Add2Source;
        private System.Windows.Forms.RadioButton rbt_SourceSelected;
        private System.Windows.Forms.RadioButton rbt_SourceAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnl_RightList;
        private System.Windows.Forms.CheckBox cbx_ResolvedGroups;
        private System.Windows.Forms.ListView lvw_ObjectsList;
        private System.Windows.Forms.Button btn_DeleteFromList;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.RadioButton rbt_TargetSelected;
        private System.Windows.Forms.RadioButton rbt_TargetAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pcb_Busy1;
        private System.Windows.Forms.PictureBox pcb_Busy2;
        private System.Windows.Forms.ColumnHeader ch_Source;
        private System.Windows.Forms.ColumnHeader ch_Target;
    }
}
