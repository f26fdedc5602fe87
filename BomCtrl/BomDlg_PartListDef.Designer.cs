namespace BomCtrl
{
    partial class BomDlg_PartListDef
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomDlg_PartListDef));
            this.m_theGrid = new System.Windows.Forms.DataGridView();
            this.chsNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.textLengthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dicNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alignTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnNecessary = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.summaryTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnSetPos = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bomPartListDefItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_ctrlEName = new System.Windows.Forms.TextBox();
            this.m_ctrlChsName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_ctrlTextHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_ctrlCellHeight = new System.Windows.Forms.TextBox();
            this.m_btOk = new System.Windows.Forms.Button();
            this.m_btCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_theGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomPartListDefItemBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_theGrid
            // 
            this.m_theGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_theGrid.AutoGenerateColumns = false;
            this.m_theGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_theGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chsNameDataGridViewTextBoxColumn,
            this.eNameDataGridViewTextBoxColumn,
            this.dataTypeDataGridViewTextBoxColumn,
            this.textLengthDataGridViewTextBoxColumn,
            this.dicNumDataGridViewTextBoxColumn,
            this.alignTypeDataGridViewTextBoxColumn,
            this.ColumnNecessary,
            this.ColumnReadOnly,
            this.summaryTypeDataGridViewTextBoxColumn,
            this.ColumnFlag,
            this.ColumnSetPos});
            this.m_theGrid.DataSource = this.bomPartListDefItemBindingSource;
            this.m_theGrid.Location = new System.Drawing.Point(6, 20);
            this.m_theGrid.Name = "m_theGrid";
            this.m_theGrid.RowTemplate.Height = 23;
            this.m_theGrid.Size = new System.Drawing.Size(746, 311);
            this.m_theGrid.TabIndex = 0;
            this.m_theGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_theGrid_CellContentClick);
            // 
            // chsNameDataGridViewTextBoxColumn
            // 
            this.chsNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.chsNameDataGridViewTextBoxColumn.DataPropertyName = "ChsName";
            this.chsNameDataGridViewTextBoxColumn.HeaderText = "字段名称";
            this.chsNameDataGridViewTextBoxColumn.Name = "chsNameDataGridViewTextBoxColumn";
            this.chsNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chsNameDataGridViewTextBoxColumn.Width = 59;
            // 
            // eNameDataGridViewTextBoxColumn
            // 
            this.eNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.eNameDataGridViewTextBoxColumn.DataPropertyName = "EName";
            this.eNameDataGridViewTextBoxColumn.HeaderText = "英文名称";
            this.eNameDataGridViewTextBoxColumn.Name = "eNameDataGridViewTextBoxColumn";
            this.eNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataTypeDataGridViewTextBoxColumn
            // 
            this.dataTypeDataGridViewTextBoxColumn.DataPropertyName = "DataType";
            this.dataTypeDataGridViewTextBoxColumn.HeaderText = "数据类型";
            this.dataTypeDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "字符型",
            "整数型",
            "小数型"});
            this.dataTypeDataGridViewTextBoxColumn.Name = "dataTypeDataGridViewTextBoxColumn";
            this.dataTypeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataTypeDataGridViewTextBoxColumn.Width = 70;
            // 
            // textLengthDataGridViewTextBoxColumn
            // 
            this.textLengthDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.textLengthDataGridViewTextBoxColumn.DataPropertyName = "TextLength";
            this.textLengthDataGridViewTextBoxColumn.HeaderText = "文本长度";
            this.textLengthDataGridViewTextBoxColumn.Name = "textLengthDataGridViewTextBoxColumn";
            this.textLengthDataGridViewTextBoxColumn.Width = 78;
            // 
            // dicNumDataGridViewTextBoxColumn
            // 
            this.dicNumDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dicNumDataGridViewTextBoxColumn.DataPropertyName = "DicNum";
            this.dicNumDataGridViewTextBoxColumn.HeaderText = "小数位数";
            this.dicNumDataGridViewTextBoxColumn.Name = "dicNumDataGridViewTextBoxColumn";
            this.dicNumDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dicNumDataGridViewTextBoxColumn.Width = 59;
            // 
            // alignTypeDataGridViewTextBoxColumn
            // 
            this.alignTypeDataGridViewTextBoxColumn.DataPropertyName = "AlignType";
            this.alignTypeDataGridViewTextBoxColumn.HeaderText = "对齐方式";
            this.alignTypeDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "左对齐",
            "中对齐",
            "右对齐"});
            this.alignTypeDataGridViewTextBoxColumn.Name = "alignTypeDataGridViewTextBoxColumn";
            this.alignTypeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.alignTypeDataGridViewTextBoxColumn.Width = 70;
            // 
            // ColumnNecessary
            // 
            this.ColumnNecessary.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnNecessary.DataPropertyName = "IsNecessary";
            this.ColumnNecessary.HeaderText = "必填";
            this.ColumnNecessary.Name = "ColumnNecessary";
            this.ColumnNecessary.Width = 35;
            // 
            // ColumnReadOnly
            // 
            this.ColumnReadOnly.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnReadOnly.DataPropertyName = "IsReadOnly";
            this.ColumnReadOnly.HeaderText = "只读";
            this.ColumnReadOnly.Name = "ColumnReadOnly";
            this.ColumnReadOnly.Width = 35;
            // 
            // summaryTypeDataGridViewTextBoxColumn
            // 
            this.summaryTypeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.summaryTypeDataGridViewTextBoxColumn.DataPropertyName = "SummaryType";
            this.summaryTypeDataGridViewTextBoxColumn.HeaderText = "汇总属性";
            this.summaryTypeDataGridViewTextBoxColumn.Name = "summaryTypeDataGridViewTextBoxColumn";
            this.summaryTypeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.summaryTypeDataGridViewTextBoxColumn.Width = 90;
            // 
            // ColumnFlag
            // 
            this.ColumnFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColumnFlag.DataPropertyName = "IsPosited";
            this.ColumnFlag.HeaderText = "已指定";
            this.ColumnFlag.Name = "ColumnFlag";
            this.ColumnFlag.ReadOnly = true;
            this.ColumnFlag.Width = 47;
            // 
            // ColumnSetPos
            // 
            this.ColumnSetPos.HeaderText = "指定位置";
            this.ColumnSetPos.Name = "ColumnSetPos";
            this.ColumnSetPos.Text = "指定位置";
            this.ColumnSetPos.UseColumnTextForButtonValue = true;
            this.ColumnSetPos.Width = 60;
            // 
            // bomPartListDefItemBindingSource
            // 
            this.bomPartListDefItemBindingSource.DataSource = typeof(BomPartList_DefItem);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.m_theGrid);
            this.groupBox1.Location = new System.Drawing.Point(12, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(758, 337);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "字段属性列表";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_ctrlEName);
            this.groupBox2.Controls.Add(this.m_ctrlChsName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.m_ctrlTextHeight);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.m_ctrlCellHeight);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(758, 51);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "明细表属性";
            // 
            // m_ctrlEName
            // 
            this.m_ctrlEName.Location = new System.Drawing.Point(259, 18);
            this.m_ctrlEName.Name = "m_ctrlEName";
            this.m_ctrlEName.Size = new System.Drawing.Size(120, 21);
            this.m_ctrlEName.TabIndex = 2;
            // 
            // m_ctrlChsName
            // 
            this.m_ctrlChsName.Location = new System.Drawing.Point(65, 18);
            this.m_ctrlChsName.Name = "m_ctrlChsName";
            this.m_ctrlChsName.Size = new System.Drawing.Size(120, 21);
            this.m_ctrlChsName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "英文名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "中文名称";
            // 
            // m_ctrlTextHeight
            // 
            this.m_ctrlTextHeight.Location = new System.Drawing.Point(611, 18);
            this.m_ctrlTextHeight.Name = "m_ctrlTextHeight";
            this.m_ctrlTextHeight.Size = new System.Drawing.Size(65, 21);
            this.m_ctrlTextHeight.TabIndex = 4;
            this.m_ctrlTextHeight.TextChanged += new System.EventHandler(this.m_ctrlTextHeight_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(553, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "文字高度";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(398, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "单元格高度";
            // 
            // m_ctrlCellHeight
            // 
            this.m_ctrlCellHeight.Location = new System.Drawing.Point(468, 18);
            this.m_ctrlCellHeight.Name = "m_ctrlCellHeight";
            this.m_ctrlCellHeight.Size = new System.Drawing.Size(65, 21);
            this.m_ctrlCellHeight.TabIndex = 3;
            this.m_ctrlCellHeight.TextChanged += new System.EventHandler(this.m_ctrlCellHeight_TextChanged);
            // 
            // m_btOk
            // 
            this.m_btOk.Location = new System.Drawing.Point(598, 412);
            this.m_btOk.Name = "m_btOk";
            this.m_btOk.Size = new System.Drawing.Size(75, 23);
            this.m_btOk.TabIndex = 9;
            this.m_btOk.Text = "确定";
            this.m_btOk.UseVisualStyleBackColor = true;
            this.m_btOk.Click += new System.EventHandler(this.m_btOk_Click);
            // 
            // m_btCancel
            // 
            this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btCancel.Location = new System.Drawing.Point(695, 412);
            this.m_btCancel.Name = "m_btCancel";
            this.m_btCancel.Size = new System.Drawing.Size(75, 23);
            this.m_btCancel.TabIndex = 10;
            this.m_btCancel.Text = "取消";
            this.m_btCancel.UseVisualStyleBackColor = true;
            this.m_btCancel.Click += new System.EventHandler(this.m_btCancel_Click);
            // 
            // BomDlg_PartListDef
            // 
            this.AcceptButton = this.m_btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btCancel;
            this.ClientSize = new System.Drawing.Size(779, 447);
            this.Controls.Add(this.m_btCancel);
            this.Controls.Add(this.m_btOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BomDlg_PartListDef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定制明细表";
            this.Load += new System.EventHandler(this.BomDlg_PartListDef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_theGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bomPartListDefItemBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView m_theGrid;
        private System.Windows.Forms.BindingSource bomPartListDefItemBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox m_ctrlTextHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_ctrlCellHeight;
        private System.Windows.Forms.Button m_btOk;
        private System.Windows.Forms.Button m_btCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_ctrlEName;
        private System.Windows.Forms.TextBox m_ctrlChsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn chsNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textLengthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dicNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn alignTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnNecessary;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnReadOnly;
        private System.Windows.Forms.DataGridViewTextBoxColumn summaryTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnFlag;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnSetPos;
    }
}
