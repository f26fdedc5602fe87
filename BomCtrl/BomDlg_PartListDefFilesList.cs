/*
 * Lists part-list definition files from the support folder and returns the user's choice. On load,
 * it binds the base names of qualifying XML files to the list box. Selecting a name loads that
 * file's fields into ItemsList and shows them in the disabled text box. OK copies the list box
 * text into SelectedFile and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace BomCtrl
{
    public partial class BomDlg_PartListDefFilesList : Form
    {
        public BomDlg_PartListDefFilesList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void BomDlg_PartListDefFilesList_Load(object sender, EventArgs e)
        {
            // 加载支持文件夹下的所有明细表头文件
            m_lbPartListDefFiles.DataSource = LoadAllDefPLFiles();
        }

        public string SelectedFile
        {
            get { return m_theSelectedFile; }
        }

        public List<string> FilesList
        {
            get { return m_theFilesList; }
        }

        public List<string> ItemsList
        {
            get { return m_theItemsList; }
        }

        private string m_theSelectedFile;
        private List<string> m_theFilesList = new List<string>();
        private List<string> m_theItemsList = new List<string>();


        /// <summary>
        /// 选择事件，刷新包含的字段
        /// </summary>
        private void m_lbPartListDefFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so there is no name to look up.
            if (m_lbPartListDefFiles.SelectedIndex < 0)
            {
                return;
            }
            GetPartListItems(m_lbPartListDefFiles.Text);
        }

        /// <summary>
        /// 加载支持文件夹下的所有明细表头文件
        /// </summary>
        public List<string > LoadAllDefPLFiles()
        {
            try
            {
                string supportPath = BomCtrlAssistant.SupportFolderPath;
                string[] xmlFiles = Directory.GetFiles(supportPath, "*.xml");
                string[] dwgFiles = Directory.GetFiles(supportPath, "*.dwg");

                List<string> bomPartLists = new List<string>();
                foreach (string xml in xmlFiles)
                {
                    foreach (string dwg in dwgFiles)
                    {
                        // Each path is compared without its last three characters, so "A.xml" and
                        // "A.dwg" in the same folder match as "A.". The comparison is
                        // case-sensitive.
                        if (xml.Substring(0, xml.Length - 3) == dwg.Substring(0, dwg.Length - 3))
                        {
                            bomPartLists.Add(xml);
                            // Stop at the first match so each XML file is added at most once.
                            break;
                        }
                    }
                }

                List<string> defPartLists = new List<string>();
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, external DTDs and entities referenced by the files are not
                // fetched.
                xmlDoc.XmlResolver = null;
                foreach (string plList in bomPartLists)
                {
                    // One document is reused; each Load replaces the previous file's content.
                    xmlDoc.Load(plList);
                    System.Xml.XmlNode node = xmlDoc.SelectSingleNode("TyBom/PartListDef");
                    if (node != null)
                    {
                        string name = Path.GetFileName(plList);
                        // Removes the four-character ".xml" suffix, so "A.xml" is listed as "A".
                        defPartLists.Add(name.Substring(0, name.Length - 4));
                    }
                }
                return defPartLists;
            }
            catch (Exception eMsg)
            {
                MessageBox.Show(eMsg.Message);
                // On any failure, the list box is bound to null and shows no files.
                return null;
            }
        }

        /// <summary>
        /// 读取明细表头所含字段
        /// </summary>
        private bool GetPartListItems(string sFileName)
        {
            try
            {
                // The folder path and name are joined without a separator, so SupportFolderPath
                // must end with one.
                string fullnames = BomCtrlAssistant.SupportFolderPath + sFileName + ".xml";
                BomDlg_ImportFromExcel dlg = new BomDlg_ImportFromExcel();
                if (!dlg.GetPartListItems(fullnames, ref m_theItemsList))
                {
                    // If reading fails, the text box keeps the fields of the previous selection.
                    return false;
                }
 
                m_tbItems.Lines = m_theItemsList.ToArray();

                return true;
            }
            catch (Exception eMsg)
            {
                MessageBox.Show(eMsg.Message);
                return false;
            }
        }

        private void m_btOk_Click(object sender, EventArgs e)
        {
            // Text is the selected item's name, or empty if nothing is selected.
            m_theSelectedFile = m_lbPartListDefFiles.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
