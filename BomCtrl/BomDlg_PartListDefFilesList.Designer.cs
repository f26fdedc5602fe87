namespace BomCtrl
{
    partial class BomDlg_PartListDefFilesList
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
            this.m_lbPartListDefFiles = new System.Windows.Forms.ListBox();
            this.m_tbItems = new System.Windows.Forms.TextBox();
            this.m_btOk = new System.Windows.Forms.Button();
            this.m_btCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_lbPartListDefFiles
            // 
            this.m_lbPartListDefFiles.FormattingEnabled = true;
            this.m_lbPartListDefFiles.ItemHeight = 12;
            this.m_lbPartListDefFiles.Location = new System.Drawing.Point(17, 39);
            this.m_lbPartListDefFiles.Name = "m_lbPartListDefFiles";
            this.m_lbPartListDefFiles.Size = new System.Drawing.Size(116, 184);
            this.m_lbPartListDefFiles.TabIndex = 0;
            this.m_lbPartListDefFiles.SelectedIndexChanged += new System.EventHandler(this.m_lbPartListDefFiles_SelectedIndexChanged);
            // 
            // m_tbItems
            // 
            this.m_tbItems.Enabled = false;
            this.m_tbItems.Location = new System.Drawing.Point(178, 39);
            this.m_tbItems.Multiline = true;
            this.m_tbItems.Name = "m_tbItems";
            this.m_tbItems.Size = new System.Drawing.Size(93, 184);
            this.m_tbItems.TabIndex = 1;
            // 
            // m_btOk
            // 
            this.m_btOk.Location = new System.Drawing.Point(114, 232);
            this.m_btOk.Name = "m_btOk";
            this.m_btOk.Size = new System.Drawing.Size(63, 25);
            this.m_btOk.TabIndex = 2;
            this.m_btOk.Text = "确定";
            this.m_btOk.UseVisualStyleBackColor = true;
            this.m_btOk.Click += new System.EventHandler(this.m_btOk_Click);
            // 
            // m_btCancel
            // 
            this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btCancel.Location = new System.Drawing.Point(208, 232);
            this.m_btCancel.Name = "m_btCancel";
            this.m_btCancel.Size = new System.Drawing.Size(63, 25);
            this.m_btCancel.TabIndex = 3;
            this.m_btCancel.Text = "取消";
            this.m_btCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "已有表头：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "选中表头所含字段：";
            // 
            // BomDlg_PartListDefFilesList
            // 
            this.AcceptButton = this.m_btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btCancel;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_btCancel);
            this.Controls.Add(this.m_btOk);
            this.Controls.Add(this.m_tbItems);
            this.Controls.Add(this.m_lbPartListDefFiles);
            this.Name = "BomDlg_PartListDefFilesList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "明细表头选择";
            this.Load += new System.EventHandler(this.BomDlg_PartListDefFilesList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox m_lbPartListDefFiles;
        private System.Windows.Forms.TextBox m_tbItems;
        private System.Windows.Forms.Button m_btOk;
        private System.Windows.Forms.Button m_btCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
