namespace TORTEZA.PrinoVex.Recovery.EDBFinder.UI
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_Find = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Copy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_CSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Support = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Buy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Help = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtn_Exit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.panel_Header = new System.Windows.Forms.Panel();
            this.panel_TreeView_DataGridView = new System.Windows.Forms.Panel();
            this.dataGridView_FileResult = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.treeView_HostNames = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel_Status = new System.Windows.Forms.Panel();
            this.label_Status = new System.Windows.Forms.Label();
            this.pictureBox_process = new System.Windows.Forms.PictureBox();
            this.label_Searching = new System.Windows.Forms.Label();
            this.label_FileCount = new System.Windows.Forms.Label();
            this.label_FilesFound = new System.Windows.Forms.Label();
            this.SelectFile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MachineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel_TreeView_DataGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FileResult)).BeginInit();
            this.panel_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_process)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.toolStrip, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel_Header, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_TreeView_DataGridView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel_Status, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 71.9697F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.0303F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 426F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_Find,
            this.toolStripSeparator1,
            this.toolStripBtn_Stop,
            this.toolStripSeparator5,
            this.toolStripBtn_Copy,
            this.toolStripSeparator2,
            this.toolStripBtn_CSV,
            this.toolStripSeparator7,
            this.toolStripBtn_Support,
            this.toolStripSeparator3,
            this.toolStripBtn_Buy,
            this.toolStripSeparator8,
            this.toolStripBtn_Help,
            this.toolStripSeparator4,
            this.toolStripBtn_Exit,
            this.toolStripSeparator6});
            this.toolStrip.Location = new System.Drawing.Point(1, 89);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(792, 33);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripBtn_Find
            // 
            this.toolStripBtn_Find.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Find.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Find.Image")));
            this.toolStripBtn_Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Find.Name = "toolStripBtn_Find";
            this.toolStripBtn_Find.Size = new System.Drawing.Size(34, 30);
            this.toolStripBtn_Find.Text = "Find";
            this.toolStripBtn_Find.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Find.Click += new System.EventHandler(this.toolStripBtn_Find_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_Stop
            // 
            this.toolStripBtn_Stop.Enabled = false;
            this.toolStripBtn_Stop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Stop.Image")));
            this.toolStripBtn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Stop.Name = "toolStripBtn_Stop";
            this.toolStripBtn_Stop.Size = new System.Drawing.Size(37, 30);
            this.toolStripBtn_Stop.Text = "Stop";
            this.toolStripBtn_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Stop.Click += new System.EventHandler(this.toolStripBtn_Stop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_Copy
            // 
            this.toolStripBtn_Copy.Enabled = false;
            this.toolStripBtn_Copy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Copy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Copy.Image")));
            this.toolStripBtn_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Copy.Name = "toolStripBtn_Copy";
            this.toolStripBtn_Copy.Size = new System.Drawing.Size(39, 30);
            this.toolStripBtn_Copy.Text = "Copy";
            this.toolStripBtn_Copy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Copy.Click += new System.EventHandler(this.toolStripBtn_Copy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_CSV
            // 
            this.toolStripBtn_CSV.Enabled = false;
            this.toolStripBtn_CSV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_CSV.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_CSV.Image")));
            this.toolStripBtn_CSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_CSV.Name = "toolStripBtn_CSV";
            this.toolStripBtn_CSV.Size = new System.Drawing.Size(89, 30);
            this.toolStripBtn_CSV.Text = "Export As CSV";
            this.toolStripBtn_CSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_CSV.Click += new System.EventHandler(this.toolStripBtn_CSV_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_Support
            // 
            this.toolStripBtn_Support.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Support.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Support.Image")));
            this.toolStripBtn_Support.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Support.Name = "toolStripBtn_Support";
            this.toolStripBtn_Support.Size = new System.Drawing.Size(56, 30);
            this.toolStripBtn_Support.Text = "Support";
            this.toolStripBtn_Support.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Support.Click += new System.EventHandler(this.toolStripBtn_Support_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_Buy
            // 
            this.toolStripBtn_Buy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Buy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Buy.Image")));
            this.toolStripBtn_Buy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Buy.Name = "toolStripBtn_Buy";
            this.toolStripBtn_Buy.Size = new System.Drawing.Size(32, 30);
            this.toolStripBtn_Buy.Text = "Buy";
            this.toolStripBtn_Buy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Buy.Click += new System.EventHandler(this.toolStripBtn_Buy_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_Help
            // 
            this.toolStripBtn_Help.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Help.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Help.Image")));
            this.toolStripBtn_Help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Help.Name = "toolStripBtn_Help";
            this.toolStripBtn_Help.Size = new System.Drawing.Size(36, 30);
            this.toolStripBtn_Help.Text = "Help";
            this.toolStripBtn_Help.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Help.Click += new System.EventHandler(this.toolStripBtn_Help_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripBtn_Exit
            // 
            this.toolStripBtn_Exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtn_Exit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Exit.Image")));
            this.toolStripBtn_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Exit.Name = "toolStripBtn_Exit";
            this.toolStripBtn_Exit.Size = new System.Drawing.Size(32, 30);
            this.toolStripBtn_Exit.Text = "Exit";
            this.toolStripBtn_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtn_Exit.Click += new System.EventHandler(this.toolStripBtn_Exit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 33);
            // 
            // panel_Header
            // 
            this.panel_Header.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Header.BackgroundImage")));
            this.panel_Header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Header.Location = new System.Drawing.Point(1, 1);
            this.panel_Header.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Header.Name = "panel_Header";
            this.panel_Header.Size = new System.Drawing.Size(792, 87);
            this.panel_Header.TabIndex = 2;
            // 
            // panel_TreeView_DataGridView
            // 
            this.panel_TreeView_DataGridView.Controls.Add(this.dataGridView_FileResult);
            this.panel_TreeView_DataGridView.Controls.Add(this.splitter1);
            this.panel_TreeView_DataGridView.Controls.Add(this.treeView_HostNames);
            this.panel_TreeView_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TreeView_DataGridView.Location = new System.Drawing.Point(1, 123);
            this.panel_TreeView_DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TreeView_DataGridView.Name = "panel_TreeView_DataGridView";
            this.panel_TreeView_DataGridView.Size = new System.Drawing.Size(792, 426);
            this.panel_TreeView_DataGridView.TabIndex = 3;
            // 
            // dataGridView_FileResult
            // 
            this.dataGridView_FileResult.AllowUserToAddRows = false;
            this.dataGridView_FileResult.AllowUserToDeleteRows = false;
            this.dataGridView_FileResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridView_FileResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_FileResult.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_FileResult.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView_FileResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_FileResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectFile,
            this.MachineName,
            this.FileName,
            this.FilePath,
            this.FileSize});
            this.dataGridView_FileResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_FileResult.Location = new System.Drawing.Point(233, 0);
            this.dataGridView_FileResult.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_FileResult.MultiSelect = false;
            this.dataGridView_FileResult.Name = "dataGridView_FileResult";
            this.dataGridView_FileResult.ReadOnly = true;
            this.dataGridView_FileResult.RowHeadersVisible = false;
            this.dataGridView_FileResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_FileResult.Size = new System.Drawing.Size(559, 426);
            this.dataGridView_FileResult.TabIndex = 2;
            this.dataGridView_FileResult.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FileResult_CellClick);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(230, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 426);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // treeView_HostNames
            // 
            this.treeView_HostNames.CheckBoxes = true;
            this.treeView_HostNames.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView_HostNames.ImageIndex = 0;
            this.treeView_HostNames.ImageList = this.imageList1;
            this.treeView_HostNames.Location = new System.Drawing.Point(0, 0);
            this.treeView_HostNames.Margin = new System.Windows.Forms.Padding(0);
            this.treeView_HostNames.Name = "treeView_HostNames";
            this.treeView_HostNames.SelectedImageIndex = 0;
            this.treeView_HostNames.Size = new System.Drawing.Size(230, 426);
            this.treeView_HostNames.TabIndex = 0;
            this.treeView_HostNames.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_HostNames_AfterCheck);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "computer_network.ico");
            this.imageList1.Images.SetKeyName(1, "computer_search.ico");
            this.imageList1.Images.SetKeyName(2, "Computer-green(1).ico");
            this.imageList1.Images.SetKeyName(3, "Computer-green.ico");
            this.imageList1.Images.SetKeyName(4, "Computer-yellow.ico");
            // 
            // panel_Status
            // 
            this.panel_Status.Controls.Add(this.label_Status);
            this.panel_Status.Controls.Add(this.pictureBox_process);
            this.panel_Status.Controls.Add(this.label_Searching);
            this.panel_Status.Controls.Add(this.label_FileCount);
            this.panel_Status.Controls.Add(this.label_FilesFound);
            this.panel_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Status.Location = new System.Drawing.Point(1, 550);
            this.panel_Status.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Status.Name = "panel_Status";
            this.panel_Status.Size = new System.Drawing.Size(792, 21);
            this.panel_Status.TabIndex = 4;
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(1, 3);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(45, 13);
            this.label_Status.TabIndex = 4;
            this.label_Status.Text = "Status :";
            // 
            // pictureBox_process
            // 
            this.pictureBox_process.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_process.Image")));
            this.pictureBox_process.Location = new System.Drawing.Point(658, 1);
            this.pictureBox_process.Name = "pictureBox_process";
            this.pictureBox_process.Size = new System.Drawing.Size(134, 20);
            this.pictureBox_process.TabIndex = 3;
            this.pictureBox_process.TabStop = false;
            this.pictureBox_process.Visible = false;
            // 
            // label_Searching
            // 
            this.label_Searching.AutoSize = true;
            this.label_Searching.Location = new System.Drawing.Point(51, 3);
            this.label_Searching.Name = "label_Searching";
            this.label_Searching.Size = new System.Drawing.Size(54, 13);
            this.label_Searching.TabIndex = 2;
            this.label_Searching.Text = "Searching";
            this.label_Searching.Visible = false;
            // 
            // label_FileCount
            // 
            this.label_FileCount.AutoSize = true;
            this.label_FileCount.Location = new System.Drawing.Point(495, 3);
            this.label_FileCount.Margin = new System.Windows.Forms.Padding(0);
            this.label_FileCount.Name = "label_FileCount";
            this.label_FileCount.Size = new System.Drawing.Size(13, 13);
            this.label_FileCount.TabIndex = 1;
            this.label_FileCount.Text = "0";
            this.label_FileCount.Visible = false;
            // 
            // label_FilesFound
            // 
            this.label_FilesFound.AutoSize = true;
            this.label_FilesFound.Location = new System.Drawing.Point(377, 3);
            this.label_FilesFound.Name = "label_FilesFound";
            this.label_FilesFound.Size = new System.Drawing.Size(117, 13);
            this.label_FilesFound.TabIndex = 0;
            this.label_FilesFound.Text = "Number of files found :";
            this.label_FilesFound.Visible = false;
            // 
            // SelectFile
            // 
            this.SelectFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SelectFile.FillWeight = 76.14214F;
            this.SelectFile.HeaderText = "";
            this.SelectFile.Name = "SelectFile";
            this.SelectFile.ReadOnly = true;
            this.SelectFile.Width = 30;
            // 
            // MachineName
            // 
            this.MachineName.FillWeight = 105.9645F;
            this.MachineName.HeaderText = "Machine Name";
            this.MachineName.Name = "MachineName";
            this.MachineName.ReadOnly = true;
            this.MachineName.Width = 132;
            // 
            // FileName
            // 
            this.FileName.FillWeight = 105.9645F;
            this.FileName.HeaderText = "File Name";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 131;
            // 
            // FilePath
            // 
            this.FilePath.FillWeight = 105.9645F;
            this.FilePath.HeaderText = "File Path";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            this.FilePath.Width = 132;
            // 
            // FileSize
            // 
            this.FileSize.FillWeight = 105.9645F;
            this.FileSize.HeaderText = "File Size(GB)";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            this.FileSize.Width = 131;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDB Finder";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel_TreeView_DataGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FileResult)).EndInit();
            this.panel_Status.ResumeLayout(false);
            this.panel_Status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_process)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Find;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Copy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Support;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Exit;
        private System.Windows.Forms.Panel panel_Header;
        private System.Windows.Forms.Panel panel_TreeView_DataGridView;
        private System.Windows.Forms.DataGridView dataGridView_FileResult;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TreeView treeView_HostNames;
        private System.Windows.Forms.Panel panel_Status;
        private System.Windows.Forms.Label label_FileCount;
        private System.Windows.Forms.Label label_FilesFound;
        private System.Windows.Forms.PictureBox pictureBox_process;
        private System.Windows.Forms.Label label_Searching;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Stop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton toolStripBtn_CSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Buy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn MachineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
    }
}
