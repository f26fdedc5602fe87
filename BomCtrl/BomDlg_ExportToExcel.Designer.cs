namespace BomCtrl
{
    partial class BomDlg_ExportToExcel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomDlg_ExportToExcel));
            this.m_btExport = new System.Windows.Forms.Button();
            this.m_btCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_tvPartLists = new System.Windows.Forms.TreeView();
            this.m_btBrowse = new System.Windows.Forms.Button();
            this.m_tbFolderPath = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_radioMul2Sig = new System.Windows.Forms.RadioButton();
            this.m_radioSig2Mul = new System.Windows.Forms.RadioButton();
            this.m_radioSig2Sig = new System.Windows.Forms.RadioButton();
            this.m_dlgExportToFolderPath = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btExport
            // 
            this.m_btExport.Location = new System.Drawing.Point(223, 184);
            this.m_btExport.Name = "m_btExport";
            this.m_btExport.Size = new System.Drawing.Size(66, 24);
            this.m_btExport.TabIndex = 0;
            this.m_btExport.Text = "导出";
            this.m_btExport.UseVisualStyleBackColor = true;
            this.m_btExport.Click += new System.EventHandler(this.m_btExport_Click);
            // 
            // m_btCancel
            // 
            this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btCancel.Location = new System.Drawing.Point(325, 184);
            this.m_btCancel.Name = "m_btCancel";
            this.m_btCancel.Size = new System.Drawing.Size(66, 24);
            this.m_btCancel.TabIndex = 1;
            this.m_btCancel.Text = "取消";
            this.m_btCancel.UseVisualStyleBackColor = true;
            this.m_btCancel.Click += new System.EventHandler(this.m_btCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_tvPartLists);
            this.groupBox1.Location = new System.Drawing.Point(13, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 146);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "明细列表选取";
            // 
            // m_tvPartLists
            // 
            this.m_tvPartLists.CheckBoxes = true;
            this.m_tvPartLists.Location = new System.Drawing.Point(6, 20);
            this.m_tvPartLists.Name = "m_tvPartLists";
            this.m_tvPartLists.Size = new System.Drawing.Size(173, 114);
            this.m_tvPartLists.TabIndex = 0;
            this.m_tvPartLists.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.m_tvPartLists_AfterCheck);
            // 
            // m_btBrowse
            // 
            this.m_btBrowse.Location = new System.Drawing.Point(293, 22);
            this.m_btBrowse.Name = "m_btBrowse";
            this.m_btBrowse.Size = new System.Drawing.Size(66, 24);
            this.m_btBrowse.TabIndex = 3;
            this.m_btBrowse.Text = "浏览...";
            this.m_btBrowse.UseVisualStyleBackColor = true;
            this.m_btBrowse.Click += new System.EventHandler(this.m_btBrowse_Click);
            // 
            // m_tbFolderPath
            // 
            this.m_tbFolderPath.Location = new System.Drawing.Point(21, 22);
            this.m_tbFolderPath.Multiline = true;
            this.m_tbFolderPath.Name = "m_tbFolderPath";
            this.m_tbFolderPath.Size = new System.Drawing.Size(255, 23);
            this.m_tbFolderPath.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_tbFolderPath);
            this.groupBox2.Controls.Add(this.m_btBrowse);
            this.groupBox2.Location = new System.Drawing.Point(16, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "输出路径设置";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.m_radioMul2Sig);
            this.groupBox3.Controls.Add(this.m_radioSig2Mul);
            this.groupBox3.Controls.Add(this.m_radioSig2Sig);
            this.groupBox3.Location = new System.Drawing.Point(210, 69);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(191, 99);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "批量输出设置";
            // 
            // m_radioMul2Sig
            // 
            this.m_radioMul2Sig.AutoSize = true;
            this.m_radioMul2Sig.Location = new System.Drawing.Point(16, 68);
            this.m_radioMul2Sig.Name = "m_radioMul2Sig";
            this.m_radioMul2Sig.Size = new System.Drawing.Size(113, 16);
            this.m_radioMul2Sig.TabIndex = 0;
            this.m_radioMul2Sig.Text = "输出到不同Excel";
            this.toolTip1.SetToolTip(this.m_radioMul2Sig, "每个文件和Sheet都与明细表对应命名。");
            this.m_radioMul2Sig.UseVisualStyleBackColor = true;
            // 
            // m_radioSig2Mul
            // 
            this.m_radioSig2Mul.AutoSize = true;
            this.m_radioSig2Mul.Location = new System.Drawing.Point(16, 46);
            this.m_radioSig2Mul.Name = "m_radioSig2Mul";
            this.m_radioSig2Mul.Size = new System.Drawing.Size(167, 16);
            this.m_radioSig2Mul.TabIndex = 0;
            this.m_radioSig2Mul.Text = "输出到同一Excel不同Sheet";
            this.toolTip1.SetToolTip(this.m_radioSig2Mul, "默认文件名为“明细表组”，每个Sheet以明细表名独自命名。");
            this.m_radioSig2Mul.UseVisualStyleBackColor = true;
            // 
            // m_radioSig2Sig
            // 
            this.m_radioSig2Sig.AutoSize = true;
            this.m_radioSig2Sig.Checked = true;
            this.m_radioSig2Sig.Location = new System.Drawing.Point(16, 24);
            this.m_radioSig2Sig.Name = "m_radioSig2Sig";
            this.m_radioSig2Sig.Size = new System.Drawing.Size(167, 16);
            this.m_radioSig2Sig.TabIndex = 0;
            this.m_radioSig2Sig.TabStop = true;
            this.m_radioSig2Sig.Text = "输出到同一Excel同一Sheet";
            this.toolTip1.SetToolTip(this.m_radioSig2Sig, "文件名与Sheet名都以“明细总表”作为默认名");
            this.m_radioSig2Sig.UseVisualStyleBackColor = true;
            // 
            // m_dlgExportToFolderPath
            // 
            this.m_dlgExportToFolderPath.SelectedPath = "D:\\LorraTro\\excel";
            // 
            // BomDlg_ExportToExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btCancel;
            this.ClientSize = new System.Drawing.Size(411, 223);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_btCancel);
            this.Controls.Add(this.m_btExport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BomDlg_ExportToExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出到EXCEL文件";
            this.Load += new System.EventHandler(this.BomDlg_ExportToExcel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button m_btExport;
        private System.Windows.Forms.Button m_btCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView m_tvPartLists;
        private System.Windows.Forms.Button m_btBrowse;
        private System.Windows.Forms.TextBox m_tbFolderPath;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton m_radioMul2Sig;
        private System.Windows.Forms.RadioButton m_radioSig2Mul;
        private System.Windows.Forms.RadioButton m_radioSig2Sig;
        private System.Windows.Forms.FolderBrowserDialog m_dlgExportToFolderPath;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
