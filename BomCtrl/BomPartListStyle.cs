/*
 * Holds the display settings for a bill-of-materials parts list table: which view it appears in,
 * where the header row is drawn, and whether each border and interior line is thick or thin. Each
 * property reads and writes its own backing field directly, with no shared state or call order
 * between them.
 */
namespace BomCtrl
{
    //明细表风格数据类
    public class BomPartListStyle
    {
        private int m_nShowMode;      // 表格风格：0表示显示在模型视图，1表示显示在工程图视图
        private int m_nHeadDrawMode;  // 表格头绘制模式：0是在上层绘制表头，1是在下层绘制表头
        private bool m_bIsTopThick;     // true表示顶边线绘制为粗线，false表示表不绘制为细线
        /// <summary>
        /// The left edge starts out thick while the top, bottom and right edges start thin, so a
        /// new instance draws only the left border heavy.
        /// </summary>
        private bool m_bIsLeftThick = true;    // true表示左边线绘制为粗线，false表示表不绘制为细线
        private bool m_bIsBottomThick;  // true表示底边线绘制为粗线，false表示表不绘制为细线
        private bool m_bIsRightThick;   // true表示右边线绘制为粗线，false表示表不绘制为细线
        /// <summary>
        /// Interior vertical lines start out thick, unlike interior horizontal lines, which default
        /// to thin.
        /// </summary>
        private bool m_bIsMidVThick = true;    // true表示中间垂直线绘制为粗线，false表示表格中间垂直线绘制为细线
        private bool m_bIsMidHThick;    // true表示表格中间水平线绘制为粗线，false表示表格中间水平线绘制为细线

        /// <summary>
        /// 表格风格：0表示显示在模型视图，1表示显示在工程图视图
        /// </summary>
        public int ShowMode
        {
            get { return m_nShowMode; }
            // The value is stored exactly as given, with no range check, so numbers other than 0
            // and 1 pass through unchanged to whatever reads ShowMode.
            set { m_nShowMode = value; }
        }

        /// <summary>
        /// 表格头绘制模式：0是在上层绘制表头，1是在下层绘制表头
        /// </summary>
        public int HeadDrawMode
        {
            get { return m_nHeadDrawMode; }
            // As with ShowMode, any integer is accepted; a new instance starts at 0.
            set { m_nHeadDrawMode = value; }
        }

        /// <summary>
        /// true表示顶边线绘制为粗线，false表示表不绘制为细线
        /// </summary>
        public bool IsTopThick
        {
            get { return m_bIsTopThick; }
            set { m_bIsTopThick = value; }
        }

        /// <summary>
        /// true表示左边线绘制为粗线，false表示表不绘制为细线
        /// </summary>
        public bool IsLeftThick
        {
            get { return m_bIsLeftThick; }
            set { m_bIsLeftThick = value; }
        }

        /// <summary>
        /// true表示底边线绘制为粗线，false表示表不绘制为细线
        /// </summary>
        public bool IsBottomThick
        {
            get { return m_bIsBottomThick; }
            set { m_bIsBottomThick = value; }
        }

        /// <summary>
        /// true表示右边线绘制为粗线，false表示表不绘制为细线
        /// </summary>
        public bool IsRightThick
        {
            get { return m_bIsRightThick; }
            set { m_bIsRightThick = value; }
        }

        /// <summary>
        /// true表示中间垂直线绘制为粗线，false表示表格中间垂直线绘制为细线
        /// </summary>
        public bool IsMidVThick
        {
            get { return m_bIsMidVThick; }
            set { m_bIsMidVThick = value; }
        }

        /// <summary>
        /// true表示表格中间水平线绘制为粗线，false表示表格中间水平线绘制为细线
        /// </summary>
        public bool IsMidHThick
        {
            get { return m_bIsMidHThick; }
            set { m_bIsMidHThick = value; }
        }
    }
}
