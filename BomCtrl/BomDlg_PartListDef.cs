/*
 * Lets the user edit a part-list definition: table-level names, cell height and text height in
 * text boxes, and one grid row per field, with the grid bound directly to the shared list. On
 * Load, a first showing labels the set-position buttons, locks the Chinese-name cells, fetches
 * defaults from BomCtrlAssistant and restores the saved window position. OK runs IsValid and
 * closes with DialogResult.OK only if every check passes. A set-position click closes with
 * DialogResult.Retry and exposes that row's name through ItemToSetPos. SetItemPosited marks the
 * matching row as positioned, and IsShownFirstTime decides whether the next Load repeats the
 * first-showing setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BomCtrl
{
    /// <summary>
    /// 定制明细表
    /// 第一行的序号字段是确定的
    /// </summary>
    public partial class BomDlg_PartListDef : Form
    {
        /// <summary>
        /// Starts true so the first Load does the one-time setup; callers clear it through
        /// IsShownFirstTime.
        /// </summary>
        bool m_bIsShownFirstTime = true;
        public BomDlg_PartListDef()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the same list the grid is bound to, so grid edits and any hidden order row
        /// IsValid inserts at index 0 are visible to the caller.
        /// </summary>
        public List<BomPartList_DefItem> AttribList
        {
            get
            {
                return m_theList;
            }
            set
            {
                m_theList = value;
            }
        }
        /// <summary>
        /// Backed by a field that the cell-height text box updates on each text change; setting it
        /// does not change the text box.
        /// </summary>
        public double CellHeight
        {
            get
            {
                return m_dbCellHeight;
            }
            set
            {
                m_dbCellHeight = value;
            }
        }
        public double TextHeight
        {
            get
            {
                return m_dbTextHeight;
            }
            set
            {
                m_dbTextHeight = value;
            }
        }
        /// <summary>
        /// Reads and writes the text box directly, so the value IsValid trims is what callers see.
        /// </summary>
        public string PartListChsName
        {
            get { return m_ctrlChsName.Text; }
            set { m_ctrlChsName.Text = value; }
        }
        public string PartListEName
        {
            get { return m_ctrlEName.Text; }
            set { m_ctrlEName.Text = value; }
        }
        /// <summary>
        /// Runs on every keystroke and also when Load assigns the text, so an empty box shows the
        /// message. On a parse failure the field keeps its previous value. Negative numbers parse
        /// here and are rejected later by IsValid.
        /// </summary>
        private void m_ctrlCellHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                m_dbCellHeight = double.Parse(m_ctrlCellHeight.Text);
            }
            catch (System.Exception ) 
            { 
                MessageBox.Show("单元格高度：请输入一个非负数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }

        private void m_ctrlTextHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                m_dbTextHeight = double.Parse(m_ctrlTextHeight.Text);
            }
            catch (System.Exception ) 
            {
                MessageBox.Show("文字高度：请输入一个非负数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }
        List<BomPartList_DefItem> m_theList;
        double m_dbCellHeight;
        double m_dbTextHeight;
        /// <summary>
        /// Stops at the first failure after showing an error box. As side effects it trims both
        /// table names and each row's English name, and it may insert a hidden order row. Order of
        /// checks: heights, table names, then per row: positioned, English name, duplicate names.
        /// The order-field rules come last.
        /// </summary>
        bool IsValid
        {
            get
            {
                List<string> aChinese = new List<string>();
                List<string> anEnglish = new List<string>();
                bool bIsContainOrder = false;
                bool bIsContainOrderCorrect = false;
                // Anything below 0.001, including 0 and negatives, counts as not entered; for
                // example, 0.0005 fails here.
                if (m_dbCellHeight < 0.001)
                {
                    MessageBox.Show("请输入单元格高度", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (m_dbTextHeight < 0.001)
                {
                    MessageBox.Show("请输入文字高度", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Equal heights pass; for example, cell 5 and text 5 is accepted.
                if (m_dbCellHeight < m_dbTextHeight)
                {
                    MessageBox.Show("单元格高度必须大于文字高度", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                bool bIsNull = false;
                if (m_ctrlChsName.Text == null || m_ctrlEName.Text == null)
                {
                    bIsNull = true;
                }
                else
                {
                    // The trimmed text is written back into the boxes, so a name of only spaces
                    // becomes empty and fails the next check.
                    m_ctrlChsName.Text = m_ctrlChsName.Text.Trim();
                    m_ctrlEName.Text = m_ctrlEName.Text.Trim();
                }
                if (bIsNull || m_ctrlChsName.Text.Length == 0 || m_ctrlEName.Text.Length == 0)
                {
                    MessageBox.Show("明细表中文名称或英文名称不得为空", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                for (int i = 0; i != m_theList.Count; i++)
                {
                    //检查项目的位置是否确定
                    if (!m_theList[i].IsPosited)
                    {
                        MessageBox.Show("请确定“" + m_theList[i].ChsName + "”字段的位置", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // The row number is 1-based; for example, i = 2 gives "第3行".
                    string strRowHint = "第" + (i + 1).ToString() + "行错误：\n";
                    bIsNull = false;
                    if (m_theList[i].EName == null)
                    {
                        bIsNull = true;
                    }
                    else
                    {
                        m_theList[i].EName = m_theList[i].EName.Trim();
                    }
                    if (bIsNull || m_theList[i].EName.Length == 0)
                    {
                        string strHint = strRowHint + "英文名称不允许为空";
                        MessageBox.Show(strHint, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Chinese names are compared exactly, without trimming.
                    if (aChinese.Contains(m_theList[i].ChsName))
                    {
                        string strHint = strRowHint + "明细表字段中文名称不允许出现两个“" + m_theList[i].ChsName + "”";
                        MessageBox.Show(strHint, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    aChinese.Add(m_theList[i].ChsName);
                    if (anEnglish.Contains(m_theList[i].EName) && m_theList[i].EName != "")
                    {
                        string strHint = strRowHint + "明细表字段英文名称不允许出现两个“" + m_theList[i].EName + "”";
                        MessageBox.Show(strHint, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    anEnglish.Add(m_theList[i].EName);
                    // Duplicate Chinese names were rejected above, so at most one row reaches this
                    // branch. "Order" or "ORDER" passes because of ToLower.
                    if (m_theList[i].ChsName == "序号")
                    {
                        bIsContainOrder = true;
                        if (m_theList[i].EName.ToLower() == "order" && m_theList[i].DataType == "整数型")
                        { bIsContainOrderCorrect = true; }
                    }
                }
                if (bIsContainOrder && !bIsContainOrderCorrect)
                {
                    MessageBox.Show("“序号”字段的英文名必须为“order”,数据类型为“整数型”！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // With Yes, a hidden, already-positioned integer row named order is inserted at
                // index 0. The method returns true without re-running the row checks on it.
                if (!bIsContainOrder)
                {
                    DialogResult result = MessageBox.Show("必须要有“序号”字段!\r\n是否自动生成隐藏的序号列？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        BomPartList_DefItem theItem = new BomPartList_DefItem();
                        theItem.ChsName = "序号";
                        theItem.EName = "order";
                        theItem.TextLength = 4;
                        theItem.DataType = "整数型";
                        theItem.DicNum = 0;
                        theItem.AlignType = "中对齐";
                        theItem.IsPosited = true;
                        theItem.IsHidden = true;
                        m_theList.Insert(0, theItem);
                        return true;
                    }
                    return false;
                }
                return true;
            }
        }

        public bool IsShownFirstTime
        {
            get { return m_bIsShownFirstTime; }
            set { m_bIsShownFirstTime = value; }
        }
        private void BomDlg_PartListDef_Load(object sender, EventArgs e)
        {
            try
            {
                if (m_theList == null)
                {
                    m_theList = new List<BomPartList_DefItem>();
                }
                // Replaces the designer's BindingSource with the list itself as the grid's data
                // source.
                m_theGrid.DataSource = m_theList;
                if (m_bIsShownFirstTime)
                {
                    //首次载入才把设定位置列设置显示成“指定位置”
                    //设置中文名称列为只读
                    int nSetPosColumnIndex = ColumnSetPos.Index;
                    int ncolumnindexForChsName = chsNameDataGridViewTextBoxColumn.Index;
                    // Every existing row gets its button text, and its Chinese name is locked; the
                    // name can be edited only on rows added later.
                    for (int i = 0; i != m_theGrid.Rows.Count; i++)
                    {
                        m_theGrid[nSetPosColumnIndex, i].Value = "指定位置";//设定位置
                        m_theGrid[ncolumnindexForChsName, i].ReadOnly = true;
                    }

                    // The heights and list are passed by ref. The text box assignments that follow
                    // fire the TextChanged handlers, which parse the values back into the fields.
                    BomCtrlAssistant.GetDftPartListDef(ref m_dbCellHeight, ref m_dbTextHeight, ref m_theList);
                    m_ctrlCellHeight.Text = m_dbCellHeight.ToString();
                    m_ctrlTextHeight.Text = m_dbTextHeight.ToString();

                    System.Drawing.Point loc;
                    // The position changes only when a saved location is found.
                    if (BomCtrlAssistant.LoadFormLocation(out loc, Name))
                    {
                        Location = loc;
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        private void m_btOk_Click(object sender, EventArgs e)
        {

            // A failed check leaves the dialog open so the user can correct the entry; the
            // location is saved only on success.
            if (!IsValid)
            {
                return;
            }
            BomCtrlAssistant.SaveFormLocation(Location, Name);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void m_btCancel_Click(object sender, EventArgs e)
        {
            BomCtrlAssistant.SaveFormLocation(Location, Name);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Null until a set-position button is clicked; after that it holds that row's Chinese
        /// name, trimmed.
        /// </summary>
        public string ItemToSetPos
        {
            get { return m_szItemToSetPos; }
        }

        /// <summary>
        /// Sets IsPosited on the first row whose Chinese name equals szItem exactly; if no row
        /// matches, nothing changes.
        /// </summary>
        public void SetItemPosited(string szItem)
        {
            foreach (BomPartList_DefItem theItem in m_theList)
            {
                if (theItem.ChsName.Equals(szItem))
                {
                    theItem.IsPosited = true;
                    break;
                }
            }
        }

        string m_szItemToSetPos = null;
        private void m_theGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == ColumnSetPos.Index)
            {
                // Header cells report RowIndex -1, so clicks there are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                m_szItemToSetPos = m_theList[e.RowIndex].ChsName;
                string szEName = m_theList[e.RowIndex].EName;
                bool bIsNull = false;
                if (m_szItemToSetPos == null || szEName == null)
                {
                    bIsNull = true;
                }
                else
                {
                    m_szItemToSetPos = m_szItemToSetPos.Trim();
                    szEName = szEName.Trim();
                }
                // An empty or null name keeps the dialog open, although the field above has
                // already been overwritten.
                if (bIsNull || m_szItemToSetPos == "" || szEName == "")
                {
                    MessageBox.Show("字段的中文名与英文名不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                BomCtrlAssistant.SaveFormLocation(Location, Name);
                // Retry tells the caller that a field position is requested rather than that the
                // dialog was confirmed or cancelled.
                DialogResult = DialogResult.Retry;
                Close();
            }
        }

        private void m_btFillWithDft_Click(object sender, EventArgs e)
        {
            
        }
    }
}
