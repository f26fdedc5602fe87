/*
 * Holds one part list for export: a name and its rows in a DataTable. Both start as empty,
 * non-null values, so a new instance can be filled column by column at once, as the example's CSV
 * reader does.
 */
using System.Data;

namespace BomCtrl
{
    //明细表实体信息
    public class BomDocInfo
    {
        private string m_szBomDocName = "";             // 明细表名称，空名称导出时取默认名
        private DataTable m_theParts = new DataTable(); // 明细表数据

        /// <summary>
        /// 明细表名称
        /// </summary>
        public string BomDocName
        {
            get { return m_szBomDocName; }
            set { m_szBomDocName = value; }
        }

        /// <summary>
        /// 明细表数据
        /// </summary>
        public DataTable Parts
        {
            get { return m_theParts; }
            set { m_theParts = value; }
        }
    }
}
