/*
 * Holds one field of a part-list definition as plain get/set pairs, with no checks and no
 * defaults: strings start null, numbers start at 0 and flags start false. The example and the
 * tests build these with a Chinese name, an English name, a data type such as 字符型 or 整数型 and the
 * alignment 中对齐. They hand the items to the definition dialog through AttribList and read them
 * back, and IsPosited records whether the host has placed the field.
 */
namespace BomCtrl
{
    //明细表定义中的一个字段，即定制明细表对话框表格中的一行
    public class BomPartList_DefItem
    {
        private string m_szChsName;     // 字段中文名称
        private string m_szEName;       // 字段英文名称
        private string m_szDataType;    // 数据类型：字符型、整数型、小数型
        private string m_szAlignType;   // 对齐方式：左对齐、中对齐、右对齐
        private string m_szSummaryType; // 汇总属性
        private int m_nTextLength;      // 文本长度
        private int m_nDicNum;          // 小数位数
        private bool m_bIsNecessary;    // 必填
        private bool m_bIsReadOnly;     // 只读
        private bool m_bIsPosited;      // 位置已指定
        private bool m_bIsHidden;       // 隐藏列

        public string ChsName { get { return m_szChsName; } set { m_szChsName = value; } }
        public string EName { get { return m_szEName; } set { m_szEName = value; } }
        public string DataType { get { return m_szDataType; } set { m_szDataType = value; } }
        public string AlignType { get { return m_szAlignType; } set { m_szAlignType = value; } }
        public string SummaryType { get { return m_szSummaryType; } set { m_szSummaryType = value; } }
        public int TextLength { get { return m_nTextLength; } set { m_nTextLength = value; } }
        public int DicNum { get { return m_nDicNum; } set { m_nDicNum = value; } }
        public bool IsNecessary { get { return m_bIsNecessary; } set { m_bIsNecessary = value; } }
        public bool IsReadOnly { get { return m_bIsReadOnly; } set { m_bIsReadOnly = value; } }
        public bool IsPosited { get { return m_bIsPosited; } set { m_bIsPosited = value; } }
        public bool IsHidden { get { return m_bIsHidden; } set { m_bIsHidden = value; } }
    }
}
