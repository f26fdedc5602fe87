using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DlgGeneric_BOM;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BomCtrl.Tests
{
    /// <summary>
    /// The host's path assistant with its support folder in a fresh temporary folder.
    /// </summary>
    public class TestPathAssist : CBomPathAssist
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "BomCtrl.Tests", Guid.NewGuid().ToString("N"));

        public override string GetSupportForder() { return Folder; }
    }

    /// <summary>
    /// Answers each message box that opens while it lives (Yes/No boxes with Answer, others with
    /// OK) and keeps their texts.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        static readonly Type s_boxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        readonly Timer m_timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.Yes;

        public MessageBoxes()
        {
            m_timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == s_boxType).ToArray())
                {
                    Texts.Add((string)Field(box, "msgbox_text"));
                    box.DialogResult = (MessageBoxButtons)Field(box, "msgbox_buttons") == MessageBoxButtons.YesNo ? Answer : DialogResult.OK;
                }
            };
            m_timer.Start();
        }

        static object Field(Form box, string name)
        {
            return s_boxType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        public void Dispose() { m_timer.Dispose(); }
    }

    public abstract class DialogTest : IDisposable
    {
        protected readonly TestPathAssist PathAssist = new TestPathAssist();
        protected readonly MessageBoxes Boxes = new MessageBoxes();

        protected DialogTest()
        {
            Directory.CreateDirectory(PathAssist.Folder);
            BomCtrlAssistant.PathAssist = PathAssist;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Close();
            Boxes.Dispose();
            Directory.Delete(PathAssist.Folder, true);
        }

        protected static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string name)
        {
            Ctl<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Calls a control's protected event raiser, as a mouse action would.
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs the action once from the message loop, e.g. inside a dialog shown with ShowDialog.
        /// </summary>
        protected static void Later(Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => { timer.Dispose(); action(); };
            timer.Start();
        }

        protected static List<string> L(params string[] items) { return items.ToList(); }

        protected static BomPartList_DefItem Field(string chs, string en, string type = "字符型", bool placed = true)
        {
            return new BomPartList_DefItem { ChsName = chs, EName = en, DataType = type, AlignType = "中对齐", IsPosited = placed };
        }

        /// <summary>
        /// A part list with four leading columns that the export leaves out, then the given
        /// header ("序号,名称") and rows.
        /// </summary>
        protected static BomDocInfo Doc(string name, string header, params string[] rows)
        {
            BomDocInfo doc = new BomDocInfo { BomDocName = name };
            foreach (string column in ("a,b,c,d," + header).Split(','))
                doc.Parts.Columns.Add(column);
            foreach (string row in rows)
                doc.Parts.Rows.Add(("0,0,0,0," + row).Split(','));
            return doc;
        }

        protected static HSSFWorkbook Read(string file)
        {
            using (FileStream fs = File.OpenRead(file))
                return new HSSFWorkbook(fs);
        }

        protected static List<string> SheetNames(HSSFWorkbook book)
        {
            return Enumerable.Range(0, book.NumberOfSheets).Select(i => book.GetSheetName(i)).ToList();
        }

        /// <summary>
        /// Each row of the sheet as its cells joined with '|'; an empty row gives "".
        /// </summary>
        protected static List<string> Rows(ISheet sheet)
        {
            return Enumerable.Range(0, sheet.LastRowNum + 1)
                .Select(r => sheet.GetRow(r) == null ? "" : string.Join("|", sheet.GetRow(r).Cells.Select(c => c.ToString())))
                .ToList();
        }
    }
}
