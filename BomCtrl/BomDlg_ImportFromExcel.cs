/*
 * A form that receives the related-field list handed back by a field-relation dialog and reads the
 * field names listed in a part-list header XML file.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace BomCtrl
{
    public class BomDlg_ImportFromExcel : Form
    {
        private List<string> m_theOkItems = new List<string>();   //字段关联对话框确认的关联字段

        /// <summary>
        /// 确认的关联字段，由字段关联对话框返回
        /// </summary>
        public List<string> OKItems
        {
            get { return m_theOkItems; }
            set { m_theOkItems = value; }
        }

        /// <summary>
        /// 读取明细表头文件所含字段：TyBom/PartListDef下每个Item的ChsName
        /// </summary>
        public bool GetPartListItems(string sFileName, ref List<string> items)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, Load does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(sFileName);
            XmlNode node = xmlDoc.SelectSingleNode("TyBom/PartListDef");
            // A file without a TyBom/PartListDef node returns false and leaves items untouched;
            // Load itself throws on a missing or malformed file.
            if (node == null)
            {
                return false;
            }
            // items is replaced rather than appended to, so the caller's original list stays as it
            // was. An Item without ChsName adds an empty string.
            items = new List<string>();
            foreach (XmlElement item in node.SelectNodes("Item"))
            {
                items.Add(item.GetAttribute("ChsName"));
            }
            return true;
        }
    }
}
