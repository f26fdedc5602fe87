/*
 * Lets a host program supply the support folder, the registry key, default part-list heights and,
 * through that key, saved window positions to the BOM dialogs. One static, replaceable
 * BomCtrlGetPathAssist holds these choices. Every static member reads it at the moment of the
 * call, so a host should assign PathAssist before any dialog uses them. The base helper derives
 * its folder and key from the WinForms startup path and product name, and its virtual methods are
 * the points a host overrides.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BomCtrl
{
    /// <summary>
    /// 对话框与CAD主程序之间的辅助：支持文件夹、注册表键、默认参数和窗口位置
    /// </summary>
    public static class BomCtrlAssistant
    {
        /// <summary>
        /// 主程序的路径助手；主程序未设定自己的函数时，使用这里的默认值
        /// </summary>
        public class BomCtrlGetPathAssist
        {
            /// <summary>
            /// 支持文件夹：程序旁的Support文件夹
            /// </summary>
            public virtual string GetSupportForder()
            {
                // Application.StartupPath is the folder of the running executable, so for a
                // program started from folder D this gives D\Support with no trailing separator;
                // SupportFolderPath adds one.
                return Path.Combine(Application.StartupPath, "Support");
            }

            /// <summary>
            /// 注册表键：HKEY_CURRENT_USER下以程序命名的键
            /// </summary>
            public virtual string GetRegistyKey()
            {
                // The path is relative: the location methods open it under Registry.CurrentUser
                // and append "\" plus a form name as a further subkey.
                return "Software\\" + Application.ProductName;
            }

            /// <summary>
            /// 默认参数：尚未设定（小于0.001）的单元格高度和文字高度取7和3.5
            /// </summary>
            public virtual void LoadParsInfo(ref double dbCellHeight, ref double dbTextHeight)
            {
                // The 0.001 threshold treats zero, negative and tiny values as unset: 0 becomes 7,
                // while 9 is kept. Each height is checked on its own, so one can take its default
                // while the other keeps its value.
                if (dbCellHeight < 0.001)
                    dbCellHeight = 7;
                if (dbTextHeight < 0.001)
                    dbTextHeight = 3.5;
            }
        }

        /// <summary>
        /// Starts as the base helper, so the static members work before any host assigns one.
        /// </summary>
        private static BomCtrlGetPathAssist s_thePathAssist = new BomCtrlGetPathAssist();

        /// <summary>
        /// 主程序设定的路径助手
        /// </summary>
        public static BomCtrlGetPathAssist PathAssist
        {
            get { return s_thePathAssist; }
            // Callers must assign a non-null assistant, because every static member dereferences
            // it without a check.
            set { s_thePathAssist = value; }
        }

        /// <summary>
        /// 支持文件夹，总以目录分隔符结尾
        /// </summary>
        public static string SupportFolderPath
        {
            get
            {
                string sPath = s_thePathAssist.GetSupportForder();
                // Appends only when the separator is missing, so "X\Support" and "X\Support\" both
                // give "X\Support\", and callers can concatenate file names directly.
                if (!sPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    sPath += Path.DirectorySeparatorChar;
                return sPath;
            }
        }

        /// <summary>
        /// CAD主程序名称
        /// </summary>
        public static string GetCADName()
        {
            return Application.ProductName;
        }

        /// <summary>
        /// 明细表定义的默认值；字段列表保持调用者给出的样子
        /// </summary>
        public static void GetDftPartListDef(ref double dbCellHeight, ref double dbTextHeight, ref List<BomPartList_DefItem> theItems)
        {
            // Delegates to the current assistant, so a host's LoadParsInfo override decides what
            // the defaults are.
            s_thePathAssist.LoadParsInfo(ref dbCellHeight, ref dbTextHeight);
        }

        /// <summary>
        /// 读取窗口位置，未保存过时返回false
        /// </summary>
        public static bool LoadFormLocation(out Point loc, string formName)
        {
            loc = Point.Empty;
            // OpenSubKey returns null for a key that does not exist, and the next check turns that
            // into false rather than an exception.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(s_thePathAssist.GetRegistyKey() + "\\" + formName))
            {
                if (key == null || key.GetValue("X") == null || key.GetValue("Y") == null)
                    return false;
                // The casts to int expect the values to be stored as DWORDs, which is how
                // SaveFormLocation stores its int coordinates.
                loc = new Point((int)key.GetValue("X"), (int)key.GetValue("Y"));
                return true;
            }
        }

        /// <summary>
        /// 保存窗口位置
        /// </summary>
        public static void SaveFormLocation(Point loc, string formName)
        {
            // CreateSubKey opens the key, or creates it along with any missing parent keys, so the
            // first save for a form needs no setup.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(s_thePathAssist.GetRegistyKey() + "\\" + formName))
            {
                key.SetValue("X", loc.X);
                key.SetValue("Y", loc.Y);
            }
        }
    }
}
