/*
 * A console program that acts as the CAD host. It installs CBomPathAssist as the path assistant
 * and makes sure the support folder exists. It then picks one dialog by the first argument, fills
 * the dialog's inputs from the remaining arguments and prints what the dialog returns. Every
 * command except export and the excel form of relate passes the dialog result through IsOk, which
 * prints "cancelled" for anything but OK. The define command shows its dialog in a loop and places
 * a field between showings whenever the dialog closes with Retry. An unknown command, or relate
 * with fewer than two lists, prints the usage text and exits with 1; every other path exits with
 * 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BomCtrl;
using DlgGeneric_BOM;

namespace BomCtrlExample
{
    /// <summary>
    /// 示例：代替CAD主程序注册路径助手，打开命令指定的对话框，并打印对话框返回的结果
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // UTF-8 without a byte-order mark, so the Chinese names printed below stay readable
            // and no BOM comes before the first line.
            Console.OutputEncoding = new UTF8Encoding(false);
            // This must come before SupportFolderPath and any dialog, because all of them read the
            // assistant at call time.
            BomCtrlAssistant.PathAssist = new CBomPathAssist();
            // CreateDirectory does nothing when the folder already exists, so repeated runs need
            // no check.
            Directory.CreateDirectory(BomCtrlAssistant.SupportFolderPath);

            // With no arguments, the empty command falls through to the usage text.
            string sCmd = args.Length > 0 ? args[0] : "";
            if (sCmd == "export")
            {
                BomDlg_ExportToExcel dlg = new BomDlg_ExportToExcel();
                // The dialog result is not read, and export prints nothing.
                dlg.DocsList = ReadCsvFiles(args);
                dlg.ShowDialog();
            }
            else if (sCmd == "convert")
            {
                BomDlg_OldObjCov dlg = new BomDlg_OldObjCov();
                if (IsOk(dlg.ShowDialog()))
                {
                    Console.WriteLine("SaveMathed: " + dlg.SaveMathed);
                    Console.WriteLine("SaveFilesNeedStr: " + dlg.SaveFilesNeedStr);
                    Console.WriteLine("CovFiles: " + string.Join(", ", dlg.CovFiles));
                }
            }
            else if (sCmd == "define")
            {
                DefinePartList(args);
            }
            else if (sCmd == "headers")
            {
                BomDlg_PartListDefFilesList dlg = new BomDlg_PartListDefFilesList();
                if (IsOk(dlg.ShowDialog()))
                {
                    Console.WriteLine("SelectedFile: " + dlg.SelectedFile);
                    Console.WriteLine("ItemsList: " + string.Join(", ", dlg.ItemsList));
                }
            }
            else if (sCmd == "style")
            {
                BomDlg_PartListStyle dlg = new BomDlg_PartListStyle();
                BomPartListStyle theStyle = new BomPartListStyle();
                // The values are printed from theStyle, the same instance handed to the dialog,
                // not read back from the dialog.
                dlg.PartListStyle = theStyle;
                if (IsOk(dlg.ShowDialog()))
                {
                    Console.WriteLine("ShowMode: " + theStyle.ShowMode);
                    Console.WriteLine("HeadDrawMode: " + theStyle.HeadDrawMode);
                    Console.WriteLine("IsTopThick: " + theStyle.IsTopThick);
                    Console.WriteLine("IsLeftThick: " + theStyle.IsLeftThick);
                    Console.WriteLine("IsBottomThick: " + theStyle.IsBottomThick);
                    Console.WriteLine("IsRightThick: " + theStyle.IsRightThick);
                    Console.WriteLine("IsMidVThick: " + theStyle.IsMidVThick);
                    Console.WriteLine("IsMidHThick: " + theStyle.IsMidHThick);
                }
            }
            else if (sCmd == "reflabel")
            {
                BomDlg_RefLabel dlg = new BomDlg_RefLabel();
                if (IsOk(dlg.ShowDialog()))
                {
                    Console.WriteLine("RefOrders: " + string.Join(", ", dlg.RefOrders));
                }
            }
            else if (sCmd == "relate" && args.Length >= 3)
            {
                BomDlg_ItemRelationed dlg = new BomDlg_ItemRelationed();
                // Comma splitting does no trimming, so "A, B" yields " B" with its leading space.
                dlg.PartListItems = new List<string>(args[1].Split(','));
                dlg.GainedItems = new List<string>(args[2].Split(','));
                // With "excel", the import form is passed as the owner and the result is read from
                // the owner's OKItems; the dialog result is not checked on this path.
                if (args.Length > 3 && args[3] == "excel")
                {
                    BomDlg_ImportFromExcel owner = new BomDlg_ImportFromExcel();
                    dlg.ShowDialog(owner);
                    Console.WriteLine("OKItems: " + string.Join(", ", owner.OKItems));
                }
                else
                {
                    dlg.IsFromC_Pro = true;
                    if (IsOk(dlg.ShowDialog()))
                    {
                        Console.WriteLine("OKItems: " + string.Join(", ", dlg.OKItems));
                    }
                }
            }
            else
            {
                Console.WriteLine("commands: export A.csv B.csv ... | convert | define CHS=ENAME ... | headers | style | reflabel | relate PL1,PL2,... EX1,EX2,... [excel]");
                return 1;
            }
            return 0;
        }

        static bool IsOk(DialogResult result)
        {
            if (result != DialogResult.OK)
            {
                Console.WriteLine("cancelled");
            }
            return result == DialogResult.OK;
        }

        /// <summary>
        /// 每个CSV文件（UTF-8，逗号分隔，首行为列名）成为一个明细表，名称为文件名
        /// </summary>
        static List<BomDocInfo> ReadCsvFiles(string[] args)
        {
            List<BomDocInfo> theDocs = new List<BomDocInfo>();
            // Starts at 1 because args[0] is the command.
            for (int i = 1; i < args.Length; i++)
            {
                BomDocInfo theDoc = new BomDocInfo();
                theDoc.BomDocName = Path.GetFileNameWithoutExtension(args[i]);
                // An empty file has no lines[0], and the access below then throws
                // IndexOutOfRangeException.
                string[] lines = File.ReadAllLines(args[i], Encoding.UTF8);
                // A plain split: every comma separates columns, including one inside quotes.
                foreach (string sColumn in lines[0].Split(','))
                {
                    theDoc.Parts.Columns.Add(sColumn);
                }
                for (int j = 1; j < lines.Length; j++)
                {
                    // Values fill the columns in order. A row with more values than columns makes
                    // Rows.Add throw ArgumentException, and a row with fewer leaves the remaining
                    // columns unset.
                    theDoc.Parts.Rows.Add(lines[j].Split(','));
                }
                theDocs.Add(theDoc);
            }
            return theDocs;
        }

        /// <summary>
        /// 定制明细表；对话框以Retry关闭时，主程序指定该字段的位置后再次显示对话框
        /// </summary>
        static void DefinePartList(string[] args)
        {
            List<BomPartList_DefItem> theItems = new List<BomPartList_DefItem>();
            for (int i = 1; i < args.Length; i++)
            {
                // Arguments have the form CHS=ENAME. "序号=order" gives 序号 and order; "名称" with no
                // '=' gives 名称 and ""; "a=b=c" gives a and b, and the rest is ignored.
                string[] names = args[i].Split('=');
                BomPartList_DefItem theItem = new BomPartList_DefItem();
                theItem.ChsName = names[0];
                theItem.EName = names.Length > 1 ? names[1] : "";
                // Every field starts as string type and centred. The other properties keep their
                // defaults, so IsPosited starts false.
                theItem.DataType = "字符型";
                theItem.AlignType = "中对齐";
                theItems.Add(theItem);
            }

            BomDlg_PartListDef dlg = new BomDlg_PartListDef();
            dlg.AttribList = theItems;
            DialogResult result;
            // Retry means the dialog wants field ItemToSetPos placed. The loop marks that field
            // with SetItemPosited and clears IsShownFirstTime before showing the dialog again, and
            // it keeps doing so until the dialog returns any other result.
            while ((result = dlg.ShowDialog()) == DialogResult.Retry)
            {
                dlg.SetItemPosited(dlg.ItemToSetPos);
                dlg.IsShownFirstTime = false;
            }
            // Cancel, or any other result that is neither Retry nor OK, ends here without printing
            // the definition.
            if (!IsOk(result))
            {
                return;
            }
            Console.WriteLine("PartListChsName: " + dlg.PartListChsName);
            Console.WriteLine("PartListEName: " + dlg.PartListEName);
            Console.WriteLine("CellHeight: " + dlg.CellHeight);
            Console.WriteLine("TextHeight: " + dlg.TextHeight);
            foreach (BomPartList_DefItem theItem in dlg.AttribList)
            {
                Console.WriteLine(string.Format("{0}, {1}, {2}, TextLength {3}, DicNum {4}, {5}, IsPosited {6}, IsHidden {7}",
                    theItem.ChsName, theItem.EName, theItem.DataType, theItem.TextLength, theItem.DicNum,
                    theItem.AlignType, theItem.IsPosited, theItem.IsHidden));
            }
        }
    }
}
