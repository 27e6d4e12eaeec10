namespace TwainScanner
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Img1 = new System.Windows.Forms.ImageList(this.components);
            this.Lv = new System.Windows.Forms.ListView();
            this.Label1 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnSelectScan = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnDelAll = new System.Windows.Forms.Button();
            this.btnDelSel = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.bWorker = new System.ComponentModel.BackgroundWorker();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colstUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colstDel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.btnShowIP = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.Panel3.SuspendLayout();
            this._twain32 = new Saraff.Twain.Twain32(this.components);
            this.SuspendLayout();
            // 
            // Img1
            // 
            this.Img1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img1.ImageStream")));
            this.Img1.TransparentColor = System.Drawing.Color.Transparent;
            this.Img1.Images.SetKeyName(0, "icon");
            // 
            // Lv
            // 
            this.Lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv.LargeImageList = this.Img1;
            this.Lv.Location = new System.Drawing.Point(0, 65);
            this.Lv.Name = "Lv";
            this.Lv.Size = new System.Drawing.Size(937, 568);
            this.Lv.TabIndex = 5;
            this.Lv.UseCompatibleStateImageBehavior = false;
            this.Lv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Lv_MouseDoubleClick);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(27, 67);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(153, 20);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "ไฟล์รูปภาพแบบ JPG";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.btnScan);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.btnSelectScan);
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.GroupBox1.Location = new System.Drawing.Point(17, 65);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(346, 97);
            this.GroupBox1.TabIndex = 10;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "จัดการสแกน";
            // 
            // btnScan
            // 
            this.btnScan.Image = global::TwainScanner.My.Resources.Resources.scanner24;
            this.btnScan.Location = new System.Drawing.Point(17, 25);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(144, 34);
            this.btnScan.TabIndex = 0;
            this.btnScan.Text = "สแกนเอกสาร";
            this.btnScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnSelectScan
            // 
            this.btnSelectScan.Image = global::TwainScanner.My.Resources.Resources.Printer24;
            this.btnSelectScan.Location = new System.Drawing.Point(181, 25);
            this.btnSelectScan.Name = "btnSelectScan";
            this.btnSelectScan.Size = new System.Drawing.Size(159, 34);
            this.btnSelectScan.TabIndex = 2;
            this.btnSelectScan.Text = "เลือกเครื่องสแกน";
            this.btnSelectScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelectScan.UseVisualStyleBackColor = true;
            this.btnSelectScan.Click += new System.EventHandler(this.btnSelectScan_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.btnPreview);
            this.GroupBox2.Controls.Add(this.btnDelAll);
            this.GroupBox2.Controls.Add(this.btnDelSel);
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.GroupBox2.Location = new System.Drawing.Point(12, 10);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(622, 74);
            this.GroupBox2.TabIndex = 11;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "จัดการรูปภาพ";
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::TwainScanner.My.Resources.Resources.Preview_icon28;
            this.btnPreview.Location = new System.Drawing.Point(408, 27);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(184, 32);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "แสดงตัวอย่างรูปภาพ";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.Image = global::TwainScanner.My.Resources.Resources.RemoveAllImages24;
            this.btnDelAll.Location = new System.Drawing.Point(218, 27);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(184, 32);
            this.btnDelAll.TabIndex = 1;
            this.btnDelAll.Text = "ลบรูปภาพทั้งหมด";
            this.btnDelAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnDelSel
            // 
            this.btnDelSel.Image = global::TwainScanner.My.Resources.Resources.RemoveSelectedImages24;
            this.btnDelSel.Location = new System.Drawing.Point(28, 27);
            this.btnDelSel.Name = "btnDelSel";
            this.btnDelSel.Size = new System.Drawing.Size(184, 32);
            this.btnDelSel.TabIndex = 0;
            this.btnDelSel.Text = "ลบรูปภาพที่เลือก";
            this.btnDelSel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelSel.UseVisualStyleBackColor = true;
            this.btnDelSel.Click += new System.EventHandler(this.btnDelSel_Click);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.Label2);
            this.GroupBox3.Controls.Add(this.btnUpload);
            this.GroupBox3.Controls.Add(this.btnSelectFile);
            this.GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.GroupBox3.Location = new System.Drawing.Point(17, 166);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(346, 101);
            this.GroupBox3.TabIndex = 12;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "อัพโหลดรูปภาพ";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(27, 68);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(153, 20);
            this.Label2.TabIndex = 15;
            this.Label2.Text = "ไฟล์รูปภาพแบบ JPG";
            // 
            // btnUpload
            // 
            this.btnUpload.Image = global::TwainScanner.My.Resources.Resources.upload;
            this.btnUpload.Location = new System.Drawing.Point(17, 25);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(144, 34);
            this.btnUpload.TabIndex = 0;
            this.btnUpload.Text = "  อัพโหลด";
            this.btnUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Image = global::TwainScanner.My.Resources.Resources.folder_yellow_mydocuments24;
            this.btnSelectFile.Location = new System.Drawing.Point(181, 25);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(159, 34);
            this.btnSelectFile.TabIndex = 14;
            this.btnSelectFile.Text = "เลือกเอกสาร";
            this.btnSelectFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // bWorker
            // 
            this.bWorker.WorkerReportsProgress = true;
            this.bWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorker_DoWork);
            this.bWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWorker_ProgressChanged);
            this.bWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorker_RunWorkerCompleted);
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.DataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.ColumnHeadersVisible = false;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colstUp,
            this.colstDel,
            this.colDel});
            this.DataGridView1.Location = new System.Drawing.Point(17, 273);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowHeadersVisible = false;
            this.DataGridView1.Size = new System.Drawing.Size(346, 360);
            this.DataGridView1.TabIndex = 15;
            this.DataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "Done";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.colName.DefaultCellStyle = dataGridViewCellStyle1;
            this.colName.HeaderText = "";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colstUp
            // 
            this.colstUp.DataPropertyName = "stUp";
            this.colstUp.HeaderText = "stUp";
            this.colstUp.Name = "colstUp";
            this.colstUp.Visible = false;
            // 
            // colstDel
            // 
            this.colstDel.DataPropertyName = "stDel";
            this.colstDel.HeaderText = "stDel";
            this.colstDel.Name = "colstDel";
            this.colstDel.Visible = false;
            // 
            // colDel
            // 
            this.colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDel.HeaderText = "ลบ";
            this.colDel.Image = global::TwainScanner.My.Resources.Resources.ImgNotprocess;
            this.colDel.Name = "colDel";
            this.colDel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDel.Width = 45;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnClose);
            this.Panel1.Controls.Add(this.GroupBox1);
            this.Panel1.Controls.Add(this.GroupBox3);
            this.Panel1.Controls.Add(this.DataGridView1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel1.Location = new System.Drawing.Point(977, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(375, 729);
            this.Panel1.TabIndex = 17;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClose.Image = global::TwainScanner.My.Resources.Resources._exit;
            this.btnClose.Location = new System.Drawing.Point(208, 668);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(155, 32);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "ปิดโปรแกรม";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Panel4);
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(40, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(937, 729);
            this.Panel2.TabIndex = 18;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.Lv);
            this.Panel4.Controls.Add(this.Panel5);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel4.Location = new System.Drawing.Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(937, 633);
            this.Panel4.TabIndex = 13;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.btnShowIP);
            this.Panel5.Controls.Add(this.lblTitle);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(937, 65);
            this.Panel5.TabIndex = 6;
            // 
            // btnShowIP
            // 
            this.btnShowIP.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShowIP.Location = new System.Drawing.Point(862, 0);
            this.btnShowIP.Name = "btnShowIP";
            this.btnShowIP.Size = new System.Drawing.Size(75, 65);
            this.btnShowIP.TabIndex = 1;
            this.btnShowIP.Text = "Button2";
            this.btnShowIP.UseVisualStyleBackColor = true;
            this.btnShowIP.Visible = false;
            this.btnShowIP.Click += new System.EventHandler(this.btnShowIP_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTitle.Location = new System.Drawing.Point(48, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(131, 31);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "HeadTitle";
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.pBar);
            this.Panel3.Controls.Add(this.GroupBox2);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 633);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(937, 96);
            this.Panel3.TabIndex = 12;
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(640, 10);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(301, 23);
            this.pBar.TabIndex = 12;
            this.pBar.Visible = false;
            // 
            // Panel6
            // 
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel6.Location = new System.Drawing.Point(0, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(40, 729);
            this.Panel6.TabIndex = 2;
            // 
            // DataGridViewImageColumn1
            // 
            this.DataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataGridViewImageColumn1.HeaderText = "ลบ";
            this.DataGridViewImageColumn1.Image = global::TwainScanner.My.Resources.Resources.ImgNotprocess;
            this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            this.DataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DataGridViewImageColumn1.Width = 45;
            // 
            // _twain32
            // 
            this._twain32.AcquireCompleted += new System.EventHandler(this._twain32_AcquireCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1352, 729);
            this.ControlBox = false;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel6);
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TwainScanner";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this._twain32.AppProductName = "Saraff.Twain";
            this._twain32.Parent = this;
        }

        internal System.Windows.Forms.Button btnScan;
        internal System.Windows.Forms.Button btnSelectScan;
        internal System.Windows.Forms.ImageList Img1;
        internal System.Windows.Forms.ListView Lv;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Button btnPreview;
        internal System.Windows.Forms.Button btnDelAll;
        internal System.Windows.Forms.Button btnDelSel;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.Button btnUpload;
        internal System.ComponentModel.BackgroundWorker bWorker;
        internal System.Windows.Forms.Button btnSelectFile;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.ProgressBar pBar;
        internal System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn1;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Button btnShowIP;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colstUp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colstDel;
        internal System.Windows.Forms.DataGridViewImageColumn colDel;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Panel Panel6;
        internal Saraff.Twain.Twain32 _twain32;
    }
}
