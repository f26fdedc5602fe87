/*
 * Lets the user choose which bill-of-materials tables to export, where to write them and how to
 * lay them out, then writes them to .xls files through Excel automation. A caller sets DocsList
 * before the form loads. The setter derives one display name per table, and Load turns those names
 * into checkable child nodes under a single root. On Export, validation fills two parallel lists,
 * the checked names and their DataTables, which the click handler pairs with file paths for the
 * selected radio button and passes to DataTable2Excel. That method drives one Excel instance,
 * writes the headers and rows from the fifth column on, saves the workbooks and quits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.IO;

namespace BomCtrl
{
    public partial class BomDlg_ExportToExcel : Form
    {

        /// <summary>
        /// Parallel to m_theDocsList: the name at index i belongs to the table at index i, and
        /// NeedExportDatatable relies on this to map a checked name back to its table.
        /// </summary>
        private List<string> m_thePartListNames = new List<string>();//明细表名称
        private List<BomDocInfo> m_theDocsList = new List<BomDocInfo>();//明细表实体列表
        /// <summary>
        /// Prefix for tables whose name is blank; the table's index is appended to it, so it only
        /// names a table once it has that index.
        /// </summary>
        private static string s_szDftBomDocName = "Bom"; 

        public BomDlg_ExportToExcel()
        {
            InitializeComponent();
        }

        private void BomDlg_ExportToExcel_Load(object sender, EventArgs e)
        {
            // Seeds the path box with the folder dialog's preset path, so export can run without
            // ever browsing.
            m_tbFolderPath.Text = m_dlgExportToFolderPath.SelectedPath; 
            // Builds the tree from m_thePartListNames, so DocsList must already be set when the
            // form loads or the tree shows only the root.
            SetTreeViewData();
        }

        /// <summary>
        /// 获取明细表名称
        /// </summary>
        public List<string> PartListNames
        {
            // Returns the live list, not a copy, so changes a caller makes to it also change the
            // tree built on the next load.
            get { return m_thePartListNames; }
        }

        /// <summary>
        /// 获取明细表实体列表
        /// </summary>
        public List<BomDocInfo> DocsList
        {
            get { return m_theDocsList; }
            set
            {
                m_theDocsList = value;
                // Each table adds one name, which keeps the two lists the same length and in the
                // same order.
                for (int i= 0; i!=m_theDocsList.Count;i++ )
                {
                    string theDocName = m_theDocsList[i].BomDocName;
                    if (theDocName.Trim() == "")
                    {
                        // A blank or whitespace-only name becomes the prefix plus the index, for
                        // example the third table (i = 2) becomes "Bom2".
                        theDocName = s_szDftBomDocName + i.ToString();
                    }
                    m_thePartListNames.Add(theDocName);
                }
            }
        }

        /// <summary>
        /// 选取输出路径
        /// </summary>
        private void m_btBrowse_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored. After a cancel, SelectedPath keeps its earlier value,
            // and that value still overwrites whatever was typed in the box.
            m_dlgExportToFolderPath.ShowDialog();
            m_tbFolderPath.Text = m_dlgExportToFolderPath.SelectedPath;
        }

        //确认导入的明细表名称、各表数据Table、路径创建
        /// <summary>
        /// 确认导入的明细表名称、各表数据Table、路径创建
        /// </summary>
        private void m_btExport_Click(object sender, EventArgs e)
        {
            //确认是否满足输出条件：1、输出路径已选取；2、列表至少要有一个目录树节点被选中；
            if (!IsViewSetCorrect())
                 return;
            
            //确认输出模式
            string theFolderPath = string.Empty;
            // Drops one trailing backslash so the joins below don't produce a doubled separator,
            // for example "C:\out\" becomes "C:\out" and then "C:\out\明细总表.xls".
            if (m_tbFolderPath.Text.EndsWith("\\"))
            {
                theFolderPath = m_tbFolderPath.Text.Substring(0, m_tbFolderPath.Text.Length - 1);
            }
            else
                theFolderPath = m_tbFolderPath.Text;

            // exportPath and the sheet-name list handed to DataTable2Excel decide its branch: one
            // path with one sheet merges the tables, one path with several sheets gives one sheet
            // per table, and several paths give one file per table.
            List<string> exportPath = new List<string>(); //输出Excel文件目录
            List<string> sheetsName = new List<string>(); //对应目录下Excel文件的Sheet名
            //根据输出模式指定输出相关信息
            if (ExcelType() == 0)
            {
                // Only reached if no radio button is checked. The three buttons share one group
                // box and the first starts checked, so the user can't normally clear all three.
                MessageBox.Show("请确认批量输出设置是否设定！", BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (ExcelType() == 1)
            {
                exportPath.Add(theFolderPath + "\\明细总表.xls");
                sheetsName.Add("明细总表");
                DataTable2Excel(exportPath, sheetsName, theDocsExpList);
                return;
            }
            else if (ExcelType() == 2)//明细表输出到不同Sheet
            {
                exportPath.Add(theFolderPath + "\\明细表组.xls");
                // The checked names become the sheet names, index-matched with theDocsExpList,
                // which IsViewSetCorrect filled just before.
                DataTable2Excel(exportPath, exportNames, theDocsExpList);
                return;
            }
            else if (ExcelType() == 3)//明细表输出到不同excel
            {
                foreach (string ss in exportNames)
                {
                    // Each checked table name is also its file name. Two tables with the same name
                    // would therefore get the same path, and the later save targets the earlier
                    // file.
                    exportPath.Add(theFolderPath + "\\" + ss + ".xls");
                 } 
                DataTable2Excel(exportPath, exportNames, theDocsExpList);
                return;
            }
        }

        private void m_btCancel_Click(object sender, EventArgs e)
        {
            // The button's designer setting already returns Cancel. This handler sets it again and
            // closes the form explicitly.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 将明细表名称设置为节点
        /// </summary>
        private void SetTreeViewData()
        {
            try
            {
                m_tvPartLists.Nodes.Clear();
                // The single root must stay at Nodes[0], because GetTreeViewCheckedStated reads
                // the selectable tables only from that root's children.
                m_tvPartLists.Nodes.Add("所有明细表");
                TreeNode theNode;
                foreach (string ss in m_thePartListNames)
                {
                    theNode = new TreeNode();
                    theNode.Text = ss;
                    m_tvPartLists.Nodes[0].Nodes.Add(theNode);
                }
                m_tvPartLists.ExpandAll();
            }
            catch (System.Exception)
            {
                MessageBox.Show("读取明细表出错！", BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 树形结构的节点选择事件响应
        /// </summary>
        private void m_tvPartLists_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked from code raises AfterCheck again with a non-mouse action. Returning
            // here stops the propagation below from recursing through the tree.
            if (e.Action != TreeViewAction.ByMouse)
            {
                return;
            }
            if (e.Node.Checked)
            {
                SetChildNodeCheckedState(e.Node, true);
            }
            else
            {
                // Unchecking any node clears its children. For a table node it also clears the
                // root, so the root is never shown checked while a table is unchecked.
                SetChildNodeCheckedState(e.Node, false);

                if (e.Node.Parent != null)
                {
                    SetParentNodeCheckedState(e.Node, false);
                }
            }
        }


        /// <summary>
        /// 设置树形结构的父节点的状态
        /// </summary>
        /// <param name="currNode">当前节点</param>
        /// <param name="state">需要修改的状态</param>
        private void SetParentNodeCheckedState(TreeNode currNode, bool state)
        {
            // Only called when the node has a parent. Checking every child by hand does not check
            // the root again.
            TreeNode parentNode = currNode.Parent;
            parentNode.Checked = state;
        }

        /// <summary>
        /// 修改树形节点的子节点的状态
        /// </summary>
        /// <param name="currNode">当前节点</param>
        /// <param name="state">需要修改的状态</param>
        private void SetChildNodeCheckedState(TreeNode currNode, bool state)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                // Goes only one level down, which covers the whole tree because it has just a root
                // and its table nodes.
                foreach (TreeNode tn in nodes)
                {
                    tn.Checked = state;
                }
            }
        }

        /// <summary>
        /// 检查导出前的必要设置
        /// </summary>
        private bool IsViewSetCorrect()
        { 
            // The checks run in this order because each step uses the one before: the path must be
            // set and must exist, the checked names must be collected, and only then can their
            // tables be looked up.
            if (m_tbFolderPath.Text == string.Empty)
            {
                MessageBox.Show("请先设置输出路径！", BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Directory.Exists(m_tbFolderPath.Text))
            {
                DialogResult result = MessageBox.Show("该路径不存在，是否创建？", BomCtrlAssistant.GetCADName(), MessageBoxButtons.YesNo, MessageBoxIcon.Question); 
                if (DialogResult.Yes == result)
                    Directory.CreateDirectory(m_tbFolderPath.Text);
                else 
                   return false;
            }
            if (!GetTreeViewCheckedStated())
            {
                MessageBox.Show("选择导出明细表失败！确认是否选中明细表！", BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!NeedExportDatatable())
                return false;
            return true;
        }

        /// <summary>
        /// Set by GetTreeViewCheckedStated and read by the export handler as sheet or file names.
        /// It stays valid only until the next validation pass clears it.
        /// </summary>
        private List<string> exportNames = new List<string>();//获得选中明细表名称优先级高于datatable导入
        /// <summary>
        /// Filled by NeedExportDatatable in the same order as exportNames, so index i of the two
        /// lists always describes the same table.
        /// </summary>
        private List<DataTable> theDocsExpList = new List<DataTable>();//导出明细表组

        /// <summary>
        /// 获取选中的明细表进行导出
        /// </summary>
        private bool GetTreeViewCheckedStated()
        {
            // Cleared on every pass so repeated Export clicks don't pile up names from earlier
            // selections.
            exportNames.Clear(); //展示明细表名称 
            TreeNode treeViewNode = m_tvPartLists.Nodes[0];//根节点，下一级为所有明细表
            foreach (TreeNode node in treeViewNode.Nodes)
            {
                if (node.Checked)
                    exportNames.Add(node.Text);
            }
            //此时明细表名称已确定
            if (exportNames.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 根据选中的明细表名称取得对应的明细表数据
        /// </summary>
        /// <returns></returns>
        private bool NeedExportDatatable()
        {
            // Cleared so that only the current selection is exported. If two tables share a name,
            // IndexOf picks the first, so every checked copy maps to that one table.
            theDocsExpList.Clear();
            foreach (string s in exportNames)
            {
                // The name's position in m_thePartListNames is the table's index, since the DocsList
                // setter builds the names in the order of m_theDocsList.
                theDocsExpList.Add(m_theDocsList[m_thePartListNames.IndexOf(s)].Parts);
            }
            if (theDocsExpList.Count == 0 && exportNames.Count != theDocsExpList.Count)
                return false;
            return true;
        }
        /// <summary>
        /// 得知用户选择输出的方式
        /// </summary>
        /// <returns></returns>
        private int ExcelType()
        {
            // The checks are ordered, but only one radio button in the group can be checked, so at
            // most one of these returns.
            if (m_radioSig2Sig.Checked == true)
                return 1;
            if (m_radioSig2Mul.Checked == true)
                return 2;
            if (m_radioMul2Sig.Checked == true)
                return 3;
            return 0;
        }

        /// <summary>
        /// 将table导出到excel文件
        /// </summary>
        /// <param name="xlsFullPathName">指定输出文件名Full Path</param>
        /// <param name="expPartList">导出的DataTable</param>
        public void DataTable2Excel(List<string> xlsFullPathName, List<string>sheetsName, List<DataTable> expPartList)
        {
            // Missing.Value stands for an omitted optional argument in the COM calls below.
            object m = System.Reflection.Missing.Value;
            Excel.ApplicationClass ex = new Excel.ApplicationClass();
            if (xlsFullPathName.Count == 0)
                return;
            try
            {
                //此时Excel文件数不少于1
                if (xlsFullPathName.Count == 1)
                {
                    // The workbook opens with at least one sheet, which becomes the active sheet
                    // written below.
                    Excel._Workbook theXLSBook = ex.Workbooks.Add(true);//不区分Excel版本
                    if (sheetsName.Count == 1)//方法一
                    {//导出多个明细表合并为一个明细表，Excel文件以明细总表命名，Sheet以明细总表命名
                        Excel._Worksheet theSheet = (Excel._Worksheet)theXLSBook.ActiveSheet;
                        theSheet.Name = sheetsName[0];
                        Excel.Range theCell = theSheet.Cells;
                        Excel.Range theRangeFont;
                        int totalRecord = 0;
                        // The tables are stacked down one sheet. totalRecord counts the rows
                        // already used, and the DataTable's column index minus 3 gives the Excel
                        // column, so the fifth column (index 4) lands in Excel column 1 and the
                        // first four columns are never written.
                        for (int i = 0; i < expPartList.Count; i++)//一次循环为一个表
                        {
                            DataTable theDocDataTable = expPartList[i];

                            for (int colum = 4; colum < theDocDataTable.Columns.Count; colum++)
                            {
                                theCell[totalRecord + 1, colum - 3] = theDocDataTable.Columns[colum].ColumnName;
                                theRangeFont = (Excel.Range)theCell[totalRecord + 1, colum - 3];
                                // Header cells get a grey fill (colour index 15), bold text and
                                // centring, in all three layouts.
                                theRangeFont.Interior.ColorIndex = 15;
                                theRangeFont.Font.Bold = true;
                                theRangeFont.HorizontalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
                            }
                            totalRecord++;
                            int j;
                            for (j = 0; j < theDocDataTable.Rows.Count; j++)
                            {
                                for (int colum = 4; colum < theDocDataTable.Columns.Count; colum++)
                                {
                                    theCell[totalRecord + j + 1, colum - 3] = theDocDataTable.Rows[j][colum];
                                    theRangeFont = (Excel.Range)theCell[totalRecord + j + 1, colum - 3];
                                    theRangeFont.HorizontalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
                                }
                            }
                            // Example with three rows: the header is row 1, totalRecord becomes 1,
                            // the data fill rows 2 to 4, and then totalRecord = 1 + 3 + 2 = 6. The
                            // next table's header goes to row 7, leaving rows 5 and 6 blank as a
                            // separator.
                            totalRecord += j + 2;
                        }
                    }
                    else//多个表不合并
                    {//一个Excel文件，不同sheet
                        ///此时sheetsName的Count必大于1，且xlsFullPathName的Count必为1，顺序有要求
                        for (int i = sheetsName.Count - 1; i >= 0; i--)
                        {
                            //按顺序生成Sheet，并SaveAs
                            Excel._Worksheet theSheet = (Excel._Worksheet)theXLSBook.ActiveSheet;
                            Excel.Range theCell = theSheet.Cells;
                            theSheet.Name = sheetsName[i];
                            Excel.Range theRangeFont;
                            DataTable theDocDataTable = expPartList[i];
                            for (int colum = 4; colum < theDocDataTable.Columns.Count; colum++)
                            {
                                theCell[1, colum - 3] = theDocDataTable.Columns[colum].ColumnName;
                                theRangeFont = (Excel.Range)theCell[1, colum - 3];
                                theRangeFont.Interior.ColorIndex = 15;
                                theRangeFont.Font.Bold = true;
                                theRangeFont.HorizontalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
                            }
                            for (int j = 0; j < theDocDataTable.Rows.Count; j++)
                            {
                                for (int colum = 4; colum < theDocDataTable.Columns.Count; colum++)
                                {
                                    theCell[j + 2, colum - 3] = theDocDataTable.Rows[j][colum];
                                    theRangeFont = (Excel.Range)theCell[j + 2, colum - 3];
                                    theRangeFont.HorizontalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
                                }
                            }

                            // No sheet is added after the first table, so the workbook has no
                            // trailing empty sheet.
                            if (i > 0)
                                ex.Sheets.Add(m, m, 1, Excel.XlSheetType.xlWorksheet);
                        }
                    }
                    // Saves in the Excel 97-2003 format to match the .xls names built by the
                    // caller. The workbook is left open and is released when Excel quits.
                    theXLSBook.SaveAs(xlsFullPathName[0], Excel.XlFileFormat.xlExcel8, m, m, m, m, 
                        Excel.XlSaveAsAccessMode.xlShared, m, m, m, m, m); 
                }
                else
                {//多个Excel文件，文件与Sheet按顺序一一对应
                    // One new workbook per path. Path i, sheet name i and table i are paired, so
                    // the three lists must be the same length.
                    for (int i = 0; i != xlsFullPathName.Count; i++)
                    {
                        Excel._Workbook xBooktemp = ex.Workbooks.Add(true);
                        Excel._Worksheet theSheet = (Excel._Worksheet)xBooktemp.ActiveSheet;
                        theSheet.Name = sheetsName[i];
                        Excel.Range theCell = theSheet.Cells;
                        Excel.Range theRangeFont;
                        DataTable theDocDataTable = expPartList[i];

                        for (int colum = 4; colum < theDocDataTable.Columns.Count; colum++)
                        {
                            theCell[1, colum - 3] = theDocDataTable.Columns[colum].ColumnName;
                            theRangeFont = (Excel.Range)theCell[1, colum - 3];
                            theRangeFont.Interior.ColorIndex = 15;
                            theRangeFont.Font.Bold = true;
                            theRangeFont.HorizontalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
                        } 
                        for (int j = 0; j < theDocDataTable.Rows.Count; j++)
                        {
                            for (int colum = 4; colum < theDocDataTable.Columns.Count; colum++)
                            {
                                theCell[j + 2, colum - 3] = theDocDataTable.Rows[j][colum];
                                theRangeFont = (Excel.Range)theCell[j + 2, colum - 3];
                                theRangeFont.HorizontalAlignment = (int)Excel.XlVAlign.xlVAlignCenter;
                            }
                        }
                        xBooktemp.SaveAs(xlsFullPathName[i], Excel.XlFileFormat.xlExcel8, m, m, m, m, 
                            Excel.XlSaveAsAccessMode.xlShared, m, m, m, m, m);
                    }
                }
                // Quits only after every workbook is saved. The forced collection lets COM
                // wrappers that are no longer referenced be released.
                ex.Quit();
                GC.Collect();
                MessageBox.Show("导出明细表成功！", BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception err)
            {
                // The error is shown and swallowed, so a caller can't tell a failed export from a
                // successful one.
                ex.Quit();
                MessageBox.Show("导出明细表出错！\r\n" + err.Message, BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        public void dataGridView2Excel(DataGridView dataGridView, string pFullPath_toExport, string nameSheet)
        {
            DataTable dataTable = new DataTable();
            // Any other data source falls back to an empty table. It has no columns, so the saved
            // sheet is named but holds no cells.
            if (dataGridView.DataSource is DataTable)
            {
                dataTable = (DataTable)dataGridView.DataSource;
            }
            // Passing one path and one sheet name selects the single-sheet branch of
            // DataTable2Excel, which applies the same rule of skipping the first four columns.
            DataTable2Excel(new List<string> { pFullPath_toExport }, new List<string> { nameSheet }, new List<DataTable> { dataTable });
        }
    }
}
