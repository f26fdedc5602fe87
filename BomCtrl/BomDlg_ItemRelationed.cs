/*
 * Lets the user pair each part-list field with a field read from an import file, and keeps each
 * confirmed pair as one "partField-importField" string. PartListItems and GainedItems must be set
 * before the form loads. Load binds the lists, paints every field black, then pairs fields that
 * have the same name or that are paired in an XML file, and paints those red through owner-drawn
 * list boxes. The relate and remove buttons add or drop pairs in m_theOkItems and recolour both
 * lists. OK can append the new pairs to the XML file, then hands the pairs back through
 * DialogResult or the owner's OKItems.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace BomCtrl
{
    public partial class BomDlg_ItemRelationed : Form
    {
        /// <summary>
        /// Chooses the OK path: true ends with DialogResult.OK, false casts Owner to
        /// BomDlg_ImportFromExcel and pushes the pairs to it.
        /// </summary>
        private bool m_isFromC_Pro;
        private System.ComponentModel.IContainer components = null;

        private Button m_btRalationed;
        private Button m_btRemoved;
        private Button m_btOk;
        private Button m_btCancel;
        private Label label1;
        private Label label2;
        private Label label3;
        private ListBox m_lbPartListItems;
        private ListBox m_lbExcelItems;
        private ListBox m_lbOkItems;
        private CheckBox m_cbSaveRelItem;

        /// <summary>
        /// Text colour per field name, read by the DrawItem handlers. Black means unpaired and red
        /// means paired. Duplicate names share one entry.
        /// </summary>
        private Dictionary<string,System.Drawing.Brush> m_thePLItemsBrushDic = new Dictionary<string, System.Drawing.Brush>();
        private Dictionary<string, System.Drawing.Brush> m_theEXItemsBrushDic = new Dictionary<string, System.Drawing.Brush>();

        /// <summary>
        /// Wraps m_theOkItems for m_lbOkItems. A plain List raises no change events, so every edit
        /// to the list is followed by ResetBindings.
        /// </summary>
        private BindingSource m_theOkItemsBs = new BindingSource();
        private List<string> m_thePartListItems = new List<string>();  //用于储存部件的物理字段以供显示
        private List<string> m_theGainedItems = new List<string>();    //用于储存从excel文件中捕获的字段以供显示
        private List<string> m_theOkItems = new List<string>();   //用于储存确认的匹配字段

        /// <summary>
        /// XML store of remembered pairs. Each child of the root is named after the encoded
        /// part-list field, and its text is the import-file field paired with it. RelationSameItems
        /// reads it and SaveRelationedItems writes it.
        /// </summary>
        private string sFullPath = BomCtrlAssistant.SupportFolderPath+"关联字段.xml";

        public BomDlg_ItemRelationed()
        {
            InitializeComponent();
        }

        private void BomDlg_ItemRelationed_Load(object sender, EventArgs e)
        {
            // Binding happens in Load rather than in the setters, so the setters must be called
            // before the form is shown.
            m_lbExcelItems.DataSource = m_theGainedItems;            //得用单独列表储存  
            m_lbPartListItems.DataSource = m_thePartListItems;    

            // Must come before RelationSameItems, because ChangeItemsBrush only recolours names
            // that already have a dictionary entry.
            SetItemsBrush();
            RelationSameItems();

            // Bound after the automatic pairing, so the pairs found at load show up on the first
            // display.
            m_theOkItemsBs.DataSource = m_theOkItems;
            m_lbOkItems.DataSource = m_theOkItemsBs;
        }

        public List<string> PartListItems
        {
            set { m_thePartListItems = value; }
        }

        public List<string> GainedItems
        {
            set { m_theGainedItems = value; }
        }

        /// <summary>
        /// The automatic pairs are appended to whatever list was assigned here before Load.
        /// </summary>
        public List<string> OKItems
        {
            get { return this.m_theOkItems; }
            set { this.m_theOkItems = value; }
        }

        /// <summary>
        /// 判断dlg来自c_pro，要么来自excel。
        /// </summary>
        public bool IsFromC_Pro
        {
            set { m_isFromC_Pro = value; }
        }

        private void m_btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // If saving throws, the catch below shows the message and Close is never reached,
                // so the dialog stays open.
                if (m_cbSaveRelItem.Checked)
                {
                    //保存关联的内容至配置文件
                    SaveRelationedItems();
                }

                if (m_isFromC_Pro)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    BomDlg_ImportFromExcel inParent = (BomDlg_ImportFromExcel)this.Owner;
                    inParent.OKItems = this.m_theOkItems;                                         //返回所有连接项
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, BomCtrlAssistant.GetCADName());
            }
        }

        private void m_btRalationed_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless a field is selected in both source lists.
                if ((m_lbPartListItems.SelectedIndex < 0) || (m_lbExcelItems.SelectedIndex < 0))
                {
                    return;
                }
                //获得两个选中的字段
                string unsurePLItem = m_lbPartListItems.SelectedItem.ToString();
                string unsureExItem = m_lbExcelItems.SelectedItem.ToString();

                if (IsValidOkItems(unsurePLItem, unsureExItem))         //判断两个字段是否成功连接
                {
                    //在OkItems中记录连接的两个字段
                    AddOkItems(unsurePLItem, unsureExItem);
                    m_theOkItemsBs.ResetBindings(true);                 //负责确定项的数据源的初始绑定和更新。在List中从新赋值后，必须调用本方法使数据源更新才能在UI上显示。

                    //改变连接后字段显示的风格
                    ChangeItemsBrush(unsurePLItem, unsureExItem, true);

                    //刷新字段列表
                    m_lbPartListItems.DrawMode = DrawMode.OwnerDrawFixed;                 //列表框样式：OwnerDraw重载显示，可以变色，Normal正常显示，不能变色
                    m_lbPartListItems.DrawItem += new DrawItemEventHandler(m_lbPartListItems_DrawItem);
                    // Clearing both selections means the next pair needs two fresh picks.
                    m_lbPartListItems.SelectedIndex = -1;

                    m_lbExcelItems.DrawMode = DrawMode.OwnerDrawFixed;
                    m_lbExcelItems.DrawItem += new DrawItemEventHandler(m_lbExcelItemss_DrawItem);
                    m_lbExcelItems.SelectedIndex = -1;
                }
                return;
            }
            catch
            {
            }
        }

        private void m_btRemoved_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_lbOkItems.SelectedIndex < 0)
                {
                    return;
                }

                //从m_lbOkItems列表中分解出相应的物理字段和Excel字段
                string str = m_lbOkItems.SelectedItem.ToString();
                // Splitting the entry is what lets the two source fields go back to black before
                // the pair is dropped.
                string[] strs = SplitOkItem(str);
                string sUnParListItem = strs[0];
                string sUnExcelItem = strs[1];

                //改变表项在列表框内的字体颜色
                ChangeItemsBrush(sUnParListItem, sUnExcelItem, false);

                m_lbPartListItems.DrawMode = DrawMode.OwnerDrawFixed;
                m_lbPartListItems.DrawItem += new DrawItemEventHandler(m_lbPartListItems_DrawItem);
                m_lbPartListItems.Refresh();

                m_lbExcelItems.DrawMode = DrawMode.OwnerDrawFixed;
                m_lbExcelItems.DrawItem += new DrawItemEventHandler(m_lbExcelItemss_DrawItem);
                m_lbExcelItems.Refresh();

                //移除正确连接的表项
                RemoveOkItems(m_lbOkItems.SelectedItem.ToString());
                m_theOkItemsBs.ResetBindings(true);
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Inserts the pair right after the pair whose part-list field is the closest one at or
        /// above sPartListItem in part-list order, so m_theOkItems follows that order. Example:
        /// part list [A,B,C,D] and pairs ["A-x","C-z"]; adding B-y finds no pair at index 1, finds
        /// A at index 0, and inserts at position 1, giving ["A-x","B-y","C-z"].
        /// </summary>
        private void AddOkItems(string sPartListItem, string sExcelItem)
        {
            try
            {
                // If the field is not in the part list, IndexOf gives -1, the loop is skipped and
                // the pair goes to the front.
                int iIndex=m_thePartListItems.IndexOf(sPartListItem);     //获得部件列表编号，保持m_OK表的顺序一致性

                bool bFinsh = false;
                while (iIndex >= 0)
                {
                    foreach (string str in m_theOkItems)
                    {
                        string[] strs = SplitOkItem(str);
                        if (m_thePartListItems[iIndex].Equals(strs[0]))
                        {
                            // The break right after this Insert matters: moving on through the
                            // foreach after changing the list would throw
                            // InvalidOperationException.
                            m_theOkItems.Insert(m_theOkItems.IndexOf(str) + 1, sPartListItem + "-" + sExcelItem);
                            bFinsh = true;
                            break;
                        }
                    }
                    if (bFinsh == true)
                    {
                        break;
                    }
                    iIndex--;
                }
                if (bFinsh == false)
                {
                    // No earlier part-list field has a pair, so this pair belongs at the head.
                    m_theOkItems.Insert(0, sPartListItem + "-" + sExcelItem);
                }
                return;
            }
            catch
            {

            }
        }

        private void RemoveOkItems(string sOkItem)
        {
            try
            {
                // List.Remove returns false when no equal string is present, and the user is told.
                if (!m_theOkItems.Remove(sOkItem))
                {
                    MessageBox.Show("移除失败，请确认此字段是否创建成功!",BomCtrlAssistant.GetCADName ());
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, BomCtrlAssistant.GetCADName());
            }
        }

        /// <summary>
        /// Returns false if either field already belongs to a pair, so each field is used at most
        /// once. Within the same pair the part-list field is checked first, and only the first
        /// conflict is reported.
        /// </summary>
        private bool IsValidOkItems(string sUnsurePLItem, string sUnsureExItem)
        {
            try
            {
                if (sUnsurePLItem == null || sUnsureExItem == null)
                {
                    return false;
                }
                bool bValid = true;
                foreach (string str in m_theOkItems)
                {
                    string[] strs = SplitOkItem(str);
                    if (sUnsurePLItem.Equals(strs[0]))
                    {
                        bValid = false;
                        MessageBox.Show("明细表中“" + sUnsurePLItem + "”字段已经进行过关联设定!",BomCtrlAssistant.GetCADName());
                        break;
                    }
                    if (sUnsureExItem.Equals(strs[1]))
                    {
                        bValid = false;
                        MessageBox.Show("Excel文件中“" + sUnsureExItem + "”字段已经进行过关联设定!",BomCtrlAssistant.GetCADName());
                        break;                 
                    }
                }
                return bValid;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// For each part-list field, pairs it with the first import-file field in list order that
        /// has the same name or that the XML store links to it. Any exception, such as an
        /// unreadable file, ends the matching and skips the draw-mode setup at the end, so the
        /// lists keep their default black rendering.
        /// </summary>
        private void RelationSameItems()
        {
            try
            {
                if (!File.Exists(sFullPath))
                {
                    // The return value is ignored. If the file could not be created, Load below
                    // throws and the matching is skipped.
                    CreatRelationedItemXmlFile();
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sFullPath);
                XmlElement xmlele = xmlDoc.DocumentElement;
                
                foreach (string strPL in m_thePartListItems)
                {
                    foreach (string strEX in m_theGainedItems)
                    {
                        if (strPL.Equals(strEX))
                        {
                            m_theOkItems.Add(strPL + "-" + strEX);
                            ChangeItemsBrush(strPL, strEX, true);
                            break;
                        }
                        else
                        {
                            // XmlConvert.EncodeLocalName makes the field name a legal element
                            // name, and the same encoding is used when saving, so lookups match
                            // what was written. Used as an XPath, the name selects children of the
                            // root.
                            XmlNodeList nodeList = xmlele.SelectNodes(XmlConvert.EncodeLocalName(strPL));   //字段名编码为合法的元素名
                            bool bRelationed = false;
                            foreach (XmlNode node in nodeList)
                            {
                                if (strEX == node.InnerText)
                                {
                                    m_theOkItems.Add(strPL + "-" + strEX);
                                    ChangeItemsBrush(strPL, strEX, true);
                                    bRelationed = true;
                                    break;
                                }
                            }
                            if (bRelationed == true)
                            {
                                // Leaves the import-file loop, so each part-list field gets at
                                // most one automatic pair.
                                break;
                            }
                        }
                    }
                }

                //界面化字段，使其显示匹配背景
                m_lbPartListItems.DrawMode = DrawMode.OwnerDrawFixed;                 //必须好加上以下2句，以使界面中控件可选中后改变颜色
                m_lbPartListItems.DrawItem += new DrawItemEventHandler(m_lbPartListItems_DrawItem);
                m_lbExcelItems.DrawMode = DrawMode.OwnerDrawFixed;
                m_lbExcelItems.DrawItem += new DrawItemEventHandler(m_lbExcelItemss_DrawItem);
            }
            catch
            { return; }
        }

        private void SetItemsBrush()
        {
            try
            {
                // Clearing first sets every field back to black, whatever its earlier colour.
                m_thePLItemsBrushDic.Clear();
                foreach (string str in m_thePartListItems)
                {
                    m_thePLItemsBrushDic[str] = System.Drawing.Brushes.Black;    //设置字符色
                }

                m_theEXItemsBrushDic.Clear();
                foreach (string str in m_theGainedItems)
                {
                    m_theEXItemsBrushDic[str] = System.Drawing.Brushes.Black;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// flag true paints both fields red (paired) and false paints them black. A name with no
        /// entry is skipped rather than added.
        /// </summary>
        private void ChangeItemsBrush(string sPartListItem, string sExcelItem, bool flag)
        {
            try
            {
                System.Drawing.Brush itemBrush;
                if (flag == true)
                {
                    itemBrush = System.Drawing.Brushes.Red;
                }
                else
                {
                    itemBrush = System.Drawing.Brushes.Black;
                }

                //由备选框选中项来索引不同颜色来设置选中项
                if (m_thePLItemsBrushDic.ContainsKey(sPartListItem))
                {
                    m_thePLItemsBrushDic[sPartListItem] = itemBrush;
                }

                //由备选框选中项来索引不同颜色来设置选中项
                if (m_theEXItemsBrushDic.ContainsKey(sExcelItem))
                {
                    m_theEXItemsBrushDic[sExcelItem] = itemBrush;
                }                
            }
            catch
            { }
        }

        
        private void m_lbPartListItems_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();

                // With an empty list, e.Index is -1. Indexing then throws, the catch swallows it,
                // and only the background is drawn.
                string sPLItemText = m_lbPartListItems.Items[e.Index].ToString();                 //显示项字符

                System.Drawing.Brush itemBrush = m_thePLItemsBrushDic[sPLItemText];    //显示项字体颜色

                e.Graphics.DrawString(sPLItemText, e.Font, itemBrush, e.Bounds);

                e.DrawFocusRectangle();
            }
            catch
            { }
        }

        private void m_lbExcelItemss_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();

                string sEXItemText = m_lbExcelItems.Items[e.Index].ToString();                 //显示项字符

                System.Drawing.Brush itemBrush = m_theEXItemsBrushDic[sEXItemText];    //显示项字体颜色

                e.Graphics.DrawString(sEXItemText, e.Font, itemBrush, e.Bounds);

                e.DrawFocusRectangle();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 分解确认项为物理字段和Excel字段，字段名中可含有“-”
        /// </summary>
        private string[] SplitOkItem(string sOkItem)
        {
            // Prefers the first part-list field, in list order, that prefixes the entry with "-",
            // so field names may contain "-". Example: with "Part-No" in the part list,
            // "Part-No-Code" gives ["Part-No","Code"]. Otherwise it splits at the first "-". An
            // entry with no "-" makes Substring throw ArgumentOutOfRangeException.
            string sPLItem = m_thePartListItems.Find(s => sOkItem.StartsWith(s + "-")) ?? sOkItem.Split('-')[0];
            return new string[] { sPLItem, sOkItem.Substring(sPLItem.Length + 1) };
        }

        /// <summary>
        /// Writes an XML file with only an empty RelationedItem root. It returns false instead of
        /// throwing when the write fails.
        /// </summary>
        private bool CreatRelationedItemXmlFile()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml("<RelationedItem>" + "</RelationedItem>");

                xmlDoc.Save(sFullPath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Appends each pair whose two fields differ, unless the same element and text already
        /// exist. A part-list field can therefore collect several remembered partners. It does not
        /// catch exceptions; m_btOk_Click reports them.
        /// </summary>
        private void SaveRelationedItems()
        {
            if (!File.Exists(sFullPath))
            {
                CreatRelationedItemXmlFile();
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sFullPath);
            XmlElement xmlele = xmlDoc.DocumentElement;
            
            foreach (string str in m_theOkItems)
            {
                string[] strs = SplitOkItem(str);

                string sPLItem = strs[0];
                string sExItem = strs[1];

                // Same-name pairs are skipped because RelationSameItems pairs equal names without
                // the file.
                if (sPLItem != sExItem)                 //过滤相同词句
                {
                    XmlNodeList nodeList = xmlele.SelectNodes(XmlConvert.EncodeLocalName(sPLItem));
                    bool bIsSame = false;
                    foreach (XmlNode node in nodeList)
                    {
                        if (sExItem == node.InnerText)
                        {
                            bIsSame = true;
                            break;
                        }
                    }
                    if (bIsSame == false)
                    {
                        XmlNode addrNode = xmlDoc.CreateNode("element", XmlConvert.EncodeLocalName(sPLItem), "");   //创建节点，字段名编码为合法的元素名
                        addrNode.InnerText = sExItem;
                        xmlele.AppendChild(addrNode);
                    }
                }
            }
            // The file is rewritten even when nothing new was added.
            xmlDoc.Save(sFullPath);
            return;
        }
    }
}
