/*
 * Lets the user build a list of .gdf files and choose how converted drawings are saved, then hands
 * the result to the caller through CovFiles, SaveMathed and SaveFilesNeedStr once the dialog
 * closes with OK. The list is shown through a BindingSource bound at Load. Each handler that
 * changes the list calls ResetBindings(true) so the ListBox refreshes. The four radio handlers
 * keep the save mode (0 to 3) in step with which inputs are enabled. The OK button validates the
 * chosen mode's input into one string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BomCtrl
{
    public partial class BomDlg_OldObjCov : Form
    {
        /// <summary>
        /// Holds 0 prefix, 1 suffix, 2 other folder or 3 overwrite, set only by the radio handlers;
        /// the default 0 matches the prefix radio being checked at design time.
        /// </summary>
        private int m_nFileSaveMathed;//文件保存方式
        private string m_sSaveFilesNeed;//转换文件保存所需字符串

        private BindingSource m_theFilesBs = new BindingSource();//转换文件绑定

        private string m_sExt = ".gdf";//扩展名

        /// <summary>
        /// The list the ListBox shows through m_theFilesBs; duplicate checks compare exact strings,
        /// so the same path in different letter case can appear twice.
        /// </summary>
        List<string> m_theCovFilesList = new List<string>();

        public BomDlg_OldObjCov()
        {
            InitializeComponent();
        }

        private void BomDlg_OldObjCov_Load(object sender, EventArgs e)
        {
            // The binding is made here from whatever list CovFiles holds at load, so a list passed
            // in must be set before the form is shown.
            m_theFilesBs.DataSource = m_theCovFilesList;
            m_lbConvertFiles.DataSource = m_theFilesBs;
        }

        /// <summary>
        /// 转换文件列表
        /// </summary>
        public List<string> CovFiles
        {
            get { return m_theCovFilesList; }
            // Replacing the list after Load leaves the BindingSource pointing at the previous
            // list.
            set { m_theCovFilesList = value; }
        }

        /// <summary>
        /// 转换方式
        /// </summary>
        public int SaveMathed
        {
            get { return m_nFileSaveMathed; }
        }

        /// <summary>
        /// 保存文件所需信息
        /// </summary>
        public string SaveFilesNeedStr
        {
            get { return m_sSaveFilesNeed; }
        }

        private void m_btAddFolder_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != m_folderDig.ShowDialog())
            {
                return;
            }

            string sFolder = m_folderDig.SelectedPath;
            // Only the top folder is searched, not its subfolders.
            string[] files = System.IO.Directory.GetFiles(sFolder, "*" + m_sExt);
            foreach (string sFile in files)
            {
                // The search pattern also matches longer extensions such as ".gdfx" on Windows, so
                // the extension is checked as in the add-file path.
                if (sFile.ToLower().EndsWith(m_sExt) && !m_theCovFilesList.Contains(sFile))
                {
                    m_theCovFilesList.Add(sFile);
                }
            }
            // A plain List raises no change events, so the binding must be reset by hand after
            // each change.
            m_theFilesBs.ResetBindings(true);
        }

        private void m_btAddFile_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == m_SelFileDig.ShowDialog())
            {
                foreach (string af in m_SelFileDig.FileNames)
                {
                    // The extension test ignores case, so "A.GDF" is accepted while "A.gdf.bak" is
                    // rejected.
                    string sLower = af.ToLower();
                    if (sLower.EndsWith(m_sExt) && !m_theCovFilesList.Contains(af))
                    {
                        m_theCovFilesList.Add(af);
                    }
                }
            }

            m_theFilesBs.ResetBindings(true);
        }

        private void m_btDelFile_Click(object sender, EventArgs e)
        {
            // A negative SelectedIndex means no row is selected, so there is nothing to remove.
            if (m_lbConvertFiles.SelectedIndex < 0)
            {
                return;
            }
            ListBox.SelectedObjectCollection  selIt = m_lbConvertFiles.SelectedItems;
            foreach (string si in selIt)
            {
                m_theCovFilesList.Remove(si);
            }

            m_theFilesBs.ResetBindings(true);
        }

        private void m_btDelAllFiles_Click(object sender, EventArgs e)
        {
            // Empties the list; on an empty list this removes nothing.
            m_theCovFilesList.RemoveRange(0, m_theCovFilesList.Count);

            m_theFilesBs.ResetBindings(true);
        }

        private void m_btOk_Click(object sender, EventArgs e)
        {
            // With no files the dialog closes as Cancel, so the caller runs no conversion.
            if (m_theCovFilesList.Count == 0)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            switch (m_nFileSaveMathed)
            {
                case 0://文件名前增加
                    {
                        // On a validation failure the method returns without setting DialogResult,
                        // so the dialog stays open for correction.
                        if (m_tbAddStrBef.Text.Equals(String.Empty))
                        {
                            MessageBox.Show("请输入文件名要增加的字符！", BomCtrlAssistant.GetCADName(), 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        m_sSaveFilesNeed = m_tbAddStrBef.Text;
                    }
                    break;
                case 1://文件名后增加
                    {
                        if (m_tbAddStrAft.Text.Equals(String.Empty))
                        {
                            MessageBox.Show("请输入文件名要增加的字符！", BomCtrlAssistant.GetCADName(), 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        m_sSaveFilesNeed = m_tbAddStrAft.Text;
                    }
                    break;
                case 2://另指定路径保存
                    {
                        if (m_tbSavePath.Text.Equals(String.Empty))
                        {
                            MessageBox.Show("请输入保存路径！", BomCtrlAssistant.GetCADName(), 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Only one trailing backslash is removed, e.g. "D:\out\" becomes "D:\out",
                        // leaving the caller to add its own separator.
                        if (m_tbSavePath.Text.EndsWith("\\"))//“\”结尾处理
                        {
                            m_sSaveFilesNeed = m_tbSavePath.Text.Substring(0, m_tbSavePath.Text.Length - 1);
                        }
                        else
                        {
                            m_sSaveFilesNeed = m_tbSavePath.Text;
                        }
                    }
                    break;
                case 3://直接改写保存
                    // An empty string tells the caller to overwrite the source files in place.
                    m_sSaveFilesNeed = String.Empty;
                    break;
            }

            DialogResult = DialogResult.OK;
        }

        private void m_rdAddStrBef_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a radio is cleared, so work is done only for the one
            // that became checked.
            if(m_rdAddStrBef.Checked)
            {
                m_rdAddStrAft.Checked = false;
                m_rdOtherPath.Checked = false;
                m_rdDirWrite.Checked = false;
                m_tbAddStrBef.Enabled = true;
                m_tbAddStrAft.Enabled = false;
                m_tbSavePath.Enabled = false;
                m_btBrowse.Enabled = false;
                // The mode is recorded here rather than read from the radios in the OK handler.
                m_nFileSaveMathed = 0;
            }
        }

        private void m_rdAddStrAft_CheckedChanged(object sender, EventArgs e)
        {
            if (m_rdAddStrAft.Checked)
            {
                m_rdAddStrBef.Checked = false;
                m_rdOtherPath.Checked = false;
                m_rdDirWrite.Checked = false;
                m_tbAddStrAft.Enabled = true;
                m_tbAddStrBef.Enabled = false;
                m_tbSavePath.Enabled = false;
                m_btBrowse.Enabled = false;
                // Only the suffix box is left enabled, so only its text can be edited for this
                // mode.
                m_nFileSaveMathed = 1;
            }
        }

        private void m_rdOtherPath_CheckedChanged(object sender, EventArgs e)
        {
            if (m_rdOtherPath.Checked)
            {
                m_rdAddStrBef.Checked = false;
                m_rdAddStrAft.Checked = false;
                m_rdDirWrite.Checked = false;
                m_tbAddStrBef.Enabled = false;
                m_tbAddStrAft.Enabled = false;
                m_tbSavePath.Enabled = true;
                m_btBrowse.Enabled = true;
                // The browse button is enabled only in this mode, as the folder it picks is used
                // only here.
                m_nFileSaveMathed = 2;
            }
        }

        private void m_rdDirWrite_CheckedChanged(object sender, EventArgs e)
        {
            if (m_rdDirWrite.Checked)
            {
                m_rdAddStrBef.Checked = false;
                m_rdAddStrAft.Checked = false;
                m_rdOtherPath.Checked = false;
                m_tbAddStrBef.Enabled = false;
                m_tbAddStrAft.Enabled = false;
                m_tbSavePath.Enabled = false;
                m_btBrowse.Enabled = false;
                // Overwrite needs no input, so every text box and the browse button are disabled.
                m_nFileSaveMathed = 3;
            }
        }

        private void m_btBrowse_Click(object sender, EventArgs e)
        {
            // The folder dialog is shared with adding a folder, so it opens at the last folder
            // picked by either button.
            if (DialogResult.OK != m_folderDig.ShowDialog())
            {
                return;
            }

            // The picked path has no trailing backslash; a typed one does, which the OK handler
            // trims.
            m_tbSavePath.Text = m_folderDig.SelectedPath;
        }
    }
}
