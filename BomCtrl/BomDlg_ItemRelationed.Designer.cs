using System;
using System.Windows.Forms;

namespace BomCtrl
{
    partial class BomDlg_ItemRelationed
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, so managed components
            // must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the form's controls are released on both paths.
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码
        /// <summary>
        /// 必须为设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomDlg_ItemRelationed));
            this.m_btRalationed = new System.Windows.Forms.Button();
            this.m_btRemoved = new System.Windows.Forms.Button();
            this.m_btOk = new System.Windows.Forms.Button();
            this.m_btCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_lbPartListItems = new System.Windows.Forms.ListBox();
            this.m_lbExcelItems = new System.Windows.Forms.ListBox();
            this.m_lbOkItems = new System.Windows.Forms.ListBox();
            this.m_cbSaveRelItem = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // m_btRalationed
            // 
            this.m_btRalationed.Location = new System.Drawing.Point(252, 34);
            this.m_btRalationed.Name = "m_btRalationed";
            this.m_btRalationed.Size = new System.Drawing.Size(64, 28);
            this.m_btRalationed.TabIndex = 1;
            this.m_btRalationed.Text = "关联>>";
            this.m_btRalationed.UseVisualStyleBackColor = true;
            this.m_btRalationed.Click += new System.EventHandler(this.m_btRalationed_Click);
            // 
            // m_btRemoved
            // 
            this.m_btRemoved.Location = new System.Drawing.Point(252, 86);
            this.m_btRemoved.Name = "m_btRemoved";
            this.m_btRemoved.Size = new System.Drawing.Size(64, 28);
            this.m_btRemoved.TabIndex = 1;
            this.m_btRemoved.Text = "移除<<";
            this.m_btRemoved.UseVisualStyleBackColor = true;
            this.m_btRemoved.Click += new System.EventHandler(this.m_btRemoved_Click);
            // 
            // m_btOk
            // 
            this.m_btOk.Location = new System.Drawing.Point(252, 138);
            this.m_btOk.Name = "m_btOk";
            this.m_btOk.Size = new System.Drawing.Size(64, 28);
            this.m_btOk.TabIndex = 1;
            this.m_btOk.Text = "确定";
            this.m_btOk.UseVisualStyleBackColor = true;
            this.m_btOk.Click += new System.EventHandler(this.m_btOk_Click);
            // 
            // m_btCancel
            // 
            this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btCancel.Location = new System.Drawing.Point(252, 190);
            this.m_btCancel.Name = "m_btCancel";
            this.m_btCancel.Size = new System.Drawing.Size(64, 28);
            this.m_btCancel.TabIndex = 1;
            this.m_btCancel.Text = "取消";
            this.m_btCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "明细表字段(主)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "导入文件中字段(从)：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(337, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "确认关联字段：";
            // 
            // m_lbPartListItems
            // 
            this.m_lbPartListItems.FormattingEnabled = true;
            this.m_lbPartListItems.ItemHeight = 12;
            this.m_lbPartListItems.Location = new System.Drawing.Point(14, 34);
            this.m_lbPartListItems.Name = "m_lbPartListItems";
            this.m_lbPartListItems.Size = new System.Drawing.Size(80, 184);
            this.m_lbPartListItems.TabIndex = 3;
            // 
            // m_lbExcelItems
            // 
            this.m_lbExcelItems.FormattingEnabled = true;
            this.m_lbExcelItems.ItemHeight = 12;
            this.m_lbExcelItems.Location = new System.Drawing.Point(142, 34);
            this.m_lbExcelItems.Name = "m_lbExcelItems";
            this.m_lbExcelItems.Size = new System.Drawing.Size(80, 184);
            this.m_lbExcelItems.TabIndex = 3;
            // 
            // m_lbOkItems
            // 
            this.m_lbOkItems.FormattingEnabled = true;
            this.m_lbOkItems.ItemHeight = 12;
            this.m_lbOkItems.Location = new System.Drawing.Point(339, 34);
            this.m_lbOkItems.Name = "m_lbOkItems";
            this.m_lbOkItems.Size = new System.Drawing.Size(129, 160);
            this.m_lbOkItems.TabIndex = 10;
            // 
            // m_cbSaveRelItem
            // 
            this.m_cbSaveRelItem.AutoSize = true;
            this.m_cbSaveRelItem.Checked = true;
            this.m_cbSaveRelItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbSaveRelItem.Location = new System.Drawing.Point(350, 203);
            this.m_cbSaveRelItem.Name = "m_cbSaveRelItem";
            this.m_cbSaveRelItem.Size = new System.Drawing.Size(108, 16);
            this.m_cbSaveRelItem.TabIndex = 11;
            this.m_cbSaveRelItem.Text = "保存已匹配字段";
            this.m_cbSaveRelItem.UseVisualStyleBackColor = true;
            // 
            // BomDlg_ItemRelationed
            // 
            this.AcceptButton = this.m_btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btCancel;
            this.ClientSize = new System.Drawing.Size(480, 232);
            this.Controls.Add(this.m_cbSaveRelItem);
            this.Controls.Add(this.m_lbOkItems);
            this.Controls.Add(this.m_lbExcelItems);
            this.Controls.Add(this.m_lbPartListItems);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_btCancel);
            this.Controls.Add(this.m_btOk);
            this.Controls.Add(this.m_btRemoved);
            this.Controls.Add(this.m_btRalationed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BomDlg_ItemRelationed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "字段关联设置";
            this.Load += new System.EventHandler(this.BomDlg_ItemRelationed_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
