namespace BomCtrl
{
    partial class BomDlg_OldObjCov
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomDlg_OldObjCov));
            this.m_btAddFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_btDelFile = new System.Windows.Forms.Button();
            this.m_folderDig = new System.Windows.Forms.FolderBrowserDialog();
            this.m_lbConvertFiles = new System.Windows.Forms.ListBox();
            this.m_SelFileDig = new System.Windows.Forms.OpenFileDialog();
            this.m_btOk = new System.Windows.Forms.Button();
            this.m_btCancel = new System.Windows.Forms.Button();
            this.m_btAddFolder = new System.Windows.Forms.Button();
            this.m_btDelAllFiles = new System.Windows.Forms.Button();
            this.m_rdAddStrBef = new System.Windows.Forms.RadioButton();
            this.m_rdOtherPath = new System.Windows.Forms.RadioButton();
            this.m_rdDirWrite = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_tbAddStrAft = new System.Windows.Forms.TextBox();
            this.m_tbAddStrBef = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_btBrowse = new System.Windows.Forms.Button();
            this.m_tbSavePath = new System.Windows.Forms.TextBox();
            this.m_rdAddStrAft = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btAddFile
            // 
            this.m_btAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btAddFile.Location = new System.Drawing.Point(376, 74);
            this.m_btAddFile.Name = "m_btAddFile";
            this.m_btAddFile.Size = new System.Drawing.Size(86, 23);
            this.m_btAddFile.TabIndex = 1;
            this.m_btAddFile.Text = "添加文件";
            this.m_btAddFile.UseVisualStyleBackColor = true;
            this.m_btAddFile.Click += new System.EventHandler(this.m_btAddFile_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "转换文件链表：";
            // 
            // m_btDelFile
            // 
            this.m_btDelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btDelFile.AutoEllipsis = true;
            this.m_btDelFile.Location = new System.Drawing.Point(376, 116);
            this.m_btDelFile.Name = "m_btDelFile";
            this.m_btDelFile.Size = new System.Drawing.Size(86, 23);
            this.m_btDelFile.TabIndex = 3;
            this.m_btDelFile.Text = "移除选定文件";
            this.m_btDelFile.UseVisualStyleBackColor = true;
            this.m_btDelFile.Click += new System.EventHandler(this.m_btDelFile_Click);
            // 
            // m_folderDig
            // 
            this.m_folderDig.RootFolder = System.Environment.SpecialFolder.DesktopDirectory;
            // 
            // m_lbConvertFiles
            // 
            this.m_lbConvertFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lbConvertFiles.FormattingEnabled = true;
            this.m_lbConvertFiles.HorizontalScrollbar = true;
            this.m_lbConvertFiles.ItemHeight = 12;
            this.m_lbConvertFiles.Location = new System.Drawing.Point(12, 32);
            this.m_lbConvertFiles.Name = "m_lbConvertFiles";
            this.m_lbConvertFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.m_lbConvertFiles.Size = new System.Drawing.Size(354, 172);
            this.m_lbConvertFiles.TabIndex = 0;
            // 
            // m_SelFileDig
            // 
            this.m_SelFileDig.DefaultExt = "gdf";
            this.m_SelFileDig.FileName = "选择待转换文件";
            this.m_SelFileDig.Multiselect = true;
            // 
            // m_btOk
            // 
            this.m_btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btOk.Location = new System.Drawing.Point(376, 246);
            this.m_btOk.Name = "m_btOk";
            this.m_btOk.Size = new System.Drawing.Size(86, 23);
            this.m_btOk.TabIndex = 4;
            this.m_btOk.Text = "确定";
            this.m_btOk.UseVisualStyleBackColor = true;
            this.m_btOk.Click += new System.EventHandler(this.m_btOk_Click);
            // 
            // m_btCancel
            // 
            this.m_btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btCancel.Location = new System.Drawing.Point(376, 286);
            this.m_btCancel.Name = "m_btCancel";
            this.m_btCancel.Size = new System.Drawing.Size(86, 23);
            this.m_btCancel.TabIndex = 5;
            this.m_btCancel.Text = "取消";
            this.m_btCancel.UseVisualStyleBackColor = true;
            // 
            // m_btAddFolder
            // 
            this.m_btAddFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btAddFolder.Location = new System.Drawing.Point(376, 32);
            this.m_btAddFolder.Name = "m_btAddFolder";
            this.m_btAddFolder.Size = new System.Drawing.Size(86, 23);
            this.m_btAddFolder.TabIndex = 6;
            this.m_btAddFolder.Text = "添加文件夹";
            this.m_btAddFolder.UseVisualStyleBackColor = true;
            this.m_btAddFolder.Click += new System.EventHandler(this.m_btAddFolder_Click);
            // 
            // m_btDelAllFiles
            // 
            this.m_btDelAllFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btDelAllFiles.Location = new System.Drawing.Point(376, 158);
            this.m_btDelAllFiles.Name = "m_btDelAllFiles";
            this.m_btDelAllFiles.Size = new System.Drawing.Size(86, 23);
            this.m_btDelAllFiles.TabIndex = 7;
            this.m_btDelAllFiles.Text = "移除所有";
            this.m_btDelAllFiles.UseVisualStyleBackColor = true;
            this.m_btDelAllFiles.Click += new System.EventHandler(this.m_btDelAllFiles_Click);
            // 
            // m_rdAddStrBef
            // 
            this.m_rdAddStrBef.AutoSize = true;
            this.m_rdAddStrBef.Checked = true;
            this.m_rdAddStrBef.Location = new System.Drawing.Point(10, 22);
            this.m_rdAddStrBef.Name = "m_rdAddStrBef";
            this.m_rdAddStrBef.Size = new System.Drawing.Size(95, 16);
            this.m_rdAddStrBef.TabIndex = 8;
            this.m_rdAddStrBef.TabStop = true;
            this.m_rdAddStrBef.Text = "文件名前增加";
            this.m_rdAddStrBef.UseVisualStyleBackColor = true;
            this.m_rdAddStrBef.CheckedChanged += new System.EventHandler(this.m_rdAddStrBef_CheckedChanged);
            // 
            // m_rdOtherPath
            // 
            this.m_rdOtherPath.AutoSize = true;
            this.m_rdOtherPath.Location = new System.Drawing.Point(10, 68);
            this.m_rdOtherPath.Name = "m_rdOtherPath";
            this.m_rdOtherPath.Size = new System.Drawing.Size(107, 16);
            this.m_rdOtherPath.TabIndex = 9;
            this.m_rdOtherPath.Text = "另指定路径保存";
            this.m_rdOtherPath.UseVisualStyleBackColor = true;
            this.m_rdOtherPath.CheckedChanged += new System.EventHandler(this.m_rdOtherPath_CheckedChanged);
            // 
            // m_rdDirWrite
            // 
            this.m_rdDirWrite.AutoSize = true;
            this.m_rdDirWrite.Location = new System.Drawing.Point(10, 91);
            this.m_rdDirWrite.Name = "m_rdDirWrite";
            this.m_rdDirWrite.Size = new System.Drawing.Size(191, 16);
            this.m_rdDirWrite.TabIndex = 10;
            this.m_rdDirWrite.Text = "直接改写保存(请确保文件可写)";
            this.m_rdDirWrite.UseVisualStyleBackColor = true;
            this.m_rdDirWrite.CheckedChanged += new System.EventHandler(this.m_rdDirWrite_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_tbAddStrAft);
            this.groupBox1.Controls.Add(this.m_tbAddStrBef);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.m_btBrowse);
            this.groupBox1.Controls.Add(this.m_tbSavePath);
            this.groupBox1.Controls.Add(this.m_rdOtherPath);
            this.groupBox1.Controls.Add(this.m_rdDirWrite);
            this.groupBox1.Controls.Add(this.m_rdAddStrAft);
            this.groupBox1.Controls.Add(this.m_rdAddStrBef);
            this.groupBox1.Location = new System.Drawing.Point(12, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 117);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "转换图纸保存方式";
            // 
            // m_tbAddStrAft
            // 
            this.m_tbAddStrAft.Enabled = false;
            this.m_tbAddStrAft.Location = new System.Drawing.Point(106, 43);
            this.m_tbAddStrAft.Name = "m_tbAddStrAft";
            this.m_tbAddStrAft.Size = new System.Drawing.Size(38, 21);
            this.m_tbAddStrAft.TabIndex = 14;
            this.m_tbAddStrAft.Text = "_new";
            // 
            // m_tbAddStrBef
            // 
            this.m_tbAddStrBef.Location = new System.Drawing.Point(106, 20);
            this.m_tbAddStrBef.Name = "m_tbAddStrBef";
            this.m_tbAddStrBef.Size = new System.Drawing.Size(38, 21);
            this.m_tbAddStrBef.TabIndex = 14;
            this.m_tbAddStrBef.Text = "new_";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "字符与原文件同目录保存";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "字符与原文件同目录保存";
            // 
            // m_btBrowse
            // 
            this.m_btBrowse.Enabled = false;
            this.m_btBrowse.Location = new System.Drawing.Point(309, 65);
            this.m_btBrowse.Name = "m_btBrowse";
            this.m_btBrowse.Size = new System.Drawing.Size(39, 22);
            this.m_btBrowse.TabIndex = 12;
            this.m_btBrowse.Text = "...";
            this.m_btBrowse.UseVisualStyleBackColor = true;
            this.m_btBrowse.Click += new System.EventHandler(this.m_btBrowse_Click);
            // 
            // m_tbSavePath
            // 
            this.m_tbSavePath.Enabled = false;
            this.m_tbSavePath.Location = new System.Drawing.Point(117, 66);
            this.m_tbSavePath.Name = "m_tbSavePath";
            this.m_tbSavePath.Size = new System.Drawing.Size(194, 21);
            this.m_tbSavePath.TabIndex = 11;
            // 
            // m_rdAddStrAft
            // 
            this.m_rdAddStrAft.AutoSize = true;
            this.m_rdAddStrAft.Location = new System.Drawing.Point(10, 45);
            this.m_rdAddStrAft.Name = "m_rdAddStrAft";
            this.m_rdAddStrAft.Size = new System.Drawing.Size(95, 16);
            this.m_rdAddStrAft.TabIndex = 8;
            this.m_rdAddStrAft.Text = "文件名后增加";
            this.m_rdAddStrAft.UseVisualStyleBackColor = true;
            this.m_rdAddStrAft.CheckedChanged += new System.EventHandler(this.m_rdAddStrAft_CheckedChanged);
            // 
            // BomDlg_OldObjCov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 341);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_btDelAllFiles);
            this.Controls.Add(this.m_btAddFolder);
            this.Controls.Add(this.m_btCancel);
            this.Controls.Add(this.m_btOk);
            this.Controls.Add(this.m_btDelFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_btAddFile);
            this.Controls.Add(this.m_lbConvertFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BomDlg_OldObjCov";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转换文件选择";
            this.Load += new System.EventHandler(this.BomDlg_OldObjCov_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button m_btAddFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button m_btDelFile;
        private System.Windows.Forms.FolderBrowserDialog m_folderDig;
        private System.Windows.Forms.ListBox m_lbConvertFiles;
        private System.Windows.Forms.OpenFileDialog m_SelFileDig;
        private System.Windows.Forms.Button m_btOk;
        private System.Windows.Forms.Button m_btCancel;
        private System.Windows.Forms.Button m_btAddFolder;
        private System.Windows.Forms.Button m_btDelAllFiles;
        private System.Windows.Forms.RadioButton m_rdAddStrBef;
        private System.Windows.Forms.RadioButton m_rdOtherPath;
        private System.Windows.Forms.RadioButton m_rdDirWrite;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button m_btBrowse;
        private System.Windows.Forms.TextBox m_tbSavePath;
        private System.Windows.Forms.RadioButton m_rdAddStrAft;
        private System.Windows.Forms.TextBox m_tbAddStrBef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_tbAddStrAft;
        private System.Windows.Forms.Label label2;
    }
}
