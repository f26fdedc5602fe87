/*
 * xUnit tests that drive each BOM dialog in process, as a user would. They set inputs on controls
 * found by name and click buttons. They then check the returned properties, the message-box texts
 * collected by the base class and the files written into the temporary support folder of each
 * test. Modal dialogs are driven by queuing actions with Later before ShowDialog, because
 * ShowDialog blocks until the dialog closes. Export results are read back with NPOI to check sheet
 * names, row texts and cell styles. The last tests exercise the host path assistant, including a
 * real registry key under HKEY_CURRENT_USER, and the disposal of the edit assistant.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DlgGeneric_BOM;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BomCtrl.Tests
{
    /// <summary>
    /// One test for each job the dialogs do, through the dialogs as the host shows them.
    /// </summary>
    public class JobTests : DialogTest
    {
        [Fact]
        public void ExportWritesTheTickedPartListsInEachMode()
        {
            BomDlg_ExportToExcel dlg = new BomDlg_ExportToExcel();
            // Doc adds four leading columns that the export leaves out. The second list has an
            // empty name, and the expected file list shows it exported as Bom1.
            dlg.DocsList = new List<BomDocInfo> { Doc("装配", "序号,名称", "1,螺栓", "2,螺母"), Doc("", "代号", "X9") };
            dlg.Show();
            // The children of the first root node are the part lists, and all of them are ticked.
            foreach (TreeNode node in Ctl<TreeView>(dlg, "m_tvPartLists").Nodes[0].Nodes)
                node.Checked = true;
            // The folder does not exist yet, so the first export asks whether to create it, and
            // the message-box helper answers Yes.
            string folder = Path.Combine(PathAssist.Folder, "out");
            Ctl<TextBox>(dlg, "m_tbFolderPath").Text = folder;
            // The three modes write into the same folder and together give the four files asserted
            // below.
            foreach (string mode in new[] { "m_radioSig2Sig", "m_radioSig2Mul", "m_radioMul2Sig" })
            {
                Ctl<RadioButton>(dlg, mode).Checked = true;
                Click(dlg, "m_btExport");
            }
            // The create-folder question appears only once, before the first export, and each mode
            // then shows one success message.
            Assert.Equal(new[] { "该路径不存在，是否创建？", "导出明细表成功！", "导出明细表成功！", "导出明细表成功！" }, Boxes.Texts);

            // Ordinal ordering keeps the expected order independent of culture; Bom1 is the
            // unnamed list.
            Assert.Equal(new[] { "Bom1.xls", "明细总表.xls", "明细表组.xls", "装配.xls" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            List<string> first = L("序号|名称", "1|螺栓", "2|螺母"), second = L("代号", "X9");

            HSSFWorkbook all = Read(Path.Combine(folder, "明细总表.xls"));
            Assert.Equal(L("明细总表"), SheetNames(all));
            // The combined sheet holds the first list, then two empty rows, which Rows returns as
            // "", then the second list with its own header.
            Assert.Equal(first.Concat(L("", "")).Concat(second), Rows(all.GetSheetAt(0)));
            ICell header = all.GetSheetAt(0).GetRow(0).GetCell(0), data = all.GetSheetAt(0).GetRow(1).GetCell(0);
            // Header cells are filled solid and bold, while data cells are not bold but are
            // centred.
            Assert.Equal(22, header.CellStyle.FillForegroundColor);
            Assert.Equal(FillPattern.SolidForeground, header.CellStyle.FillPattern);
            Assert.True(header.CellStyle.GetFont(all).IsBold);
            Assert.False(data.CellStyle.GetFont(all).IsBold);
            Assert.Equal(NPOI.SS.UserModel.HorizontalAlignment.Center, data.CellStyle.Alignment);

            HSSFWorkbook group = Read(Path.Combine(folder, "明细表组.xls"));
            // One sheet per list in list order, each named after its list, or Bom1 for the unnamed
            // one.
            Assert.Equal(L("装配", "Bom1"), SheetNames(group));
            Assert.Equal(first, Rows(group.GetSheetAt(0)));
            Assert.Equal(second, Rows(group.GetSheetAt(1)));

            foreach (string name in new[] { "装配", "Bom1" })
            {
                HSSFWorkbook one = Read(Path.Combine(folder, name + ".xls"));
                Assert.Equal(L(name), SheetNames(one));
                Assert.Equal(name == "装配" ? first : second, Rows(one.GetSheetAt(0)));
            }

            // A file that can't be written is reported.
            File.Delete(Path.Combine(folder, "明细总表.xls"));
            // A directory that takes the file's name makes the write fail, which drives the error
            // path. Only the opening of the message is compared.
            Directory.CreateDirectory(Path.Combine(folder, "明细总表.xls"));
            Ctl<RadioButton>(dlg, "m_radioSig2Sig").Checked = true;
            // Cleared so that the single message asserted next comes from this export alone.
            Boxes.Texts.Clear();
            Click(dlg, "m_btExport");
            Assert.StartsWith("导出明细表出错！", Assert.Single(Boxes.Texts));
        }

        [Fact]
        public void GridTableIsExportedToOneFileAndSheet()
        {
            // The grid is bound straight to a DataTable. The expected rows show the four leading
            // columns a to d left out here as well.
            DataGridView grid = new DataGridView { DataSource = Doc("", "序号,名称", "1,轴").Parts };
            string file = Path.Combine(PathAssist.Folder, "grid.xls");
            new BomDlg_ExportToExcel().dataGridView2Excel(grid, file, "明细");

            HSSFWorkbook book = Read(file);
            Assert.Equal(L("明细"), SheetNames(book));
            Assert.Equal(L("序号|名称", "1|轴"), Rows(book.GetSheetAt(0)));
        }

        [Fact]
        public void ConvertReturnsTheFilesAndHowToSaveThem()
        {
            // CovFiles set before Show fills the list box with one entry per file.
            BomDlg_OldObjCov dlg = new BomDlg_OldObjCov { CovFiles = L("a.gdf", "b.gdf") };
            dlg.Show();
            Assert.Equal(2, Ctl<ListBox>(dlg, "m_lbConvertFiles").Items.Count);
            // PerformClick raises Click as a user's click would, so handlers that listen to Click
            // run as well.
            Ctl<RadioButton>(dlg, "m_rdAddStrAft").PerformClick();
            Ctl<TextBox>(dlg, "m_tbAddStrAft").Text = "_v2";
            Click(dlg, "m_btOk");

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // SaveMathed is 1 for the add-text-after choice, and the typed text comes back
            // unchanged in SaveFilesNeedStr.
            Assert.Equal(1, dlg.SaveMathed);
            Assert.Equal("_v2", dlg.SaveFilesNeedStr);
            Assert.Equal(L("a.gdf", "b.gdf"), dlg.CovFiles);
        }

        [Fact]
        public void DefinePlacesEachFieldThroughTheHostAndReturnsTheDefinition()
        {
            // Neither field is placed yet. The English name of 名称 has surrounding spaces that are
            // expected to come back trimmed.
            List<BomPartList_DefItem> items = new List<BomPartList_DefItem> { Field("序号", "order", "整数型", false), Field("名称", " Name ", placed: false) };
            BomDlg_PartListDef dlg = new BomDlg_PartListDef { AttribList = items };
            DataGridView grid = Ctl<DataGridView>(dlg, "m_theGrid");
            // Each showing places the first unplaced field, or clicks OK once all are placed.
            Action next = () =>
            {
                // The index of the first unplaced field in items picks the grid row whose
                // set-position cell is clicked.
                int row = items.FindIndex(item => !item.IsPosited);
                if (row < 0)
                    Click(dlg, "m_btOk");
                else
                    Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["ColumnSetPos"].Index, row));
            };
            // Queued before the first ShowDialog so it runs inside the modal loop. It checks that
            // the first cell of the second row is read-only, enters names with surrounding spaces
            // and then takes the first step.
            Later(() =>
            {
                Assert.True(grid[0, 1].ReadOnly);
                Ctl<TextBox>(dlg, "m_ctrlChsName").Text = " 标准件 ";
                Ctl<TextBox>(dlg, "m_ctrlEName").Text = "Std";
                next();
            });
            DialogResult result;
            List<string> placed = new List<string>();
            // The count limit ends the loop after three Retry rounds, so a dialog that kept asking
            // ends in a failed assertion rather than a hang. Two fields should take two Retry
            // rounds and then OK.
            while ((result = dlg.ShowDialog()) == DialogResult.Retry && placed.Count < 3)
            {
                // These are the same host steps as the example's define loop, and the next action
                // is then queued for the next showing.
                placed.Add(dlg.ItemToSetPos);
                dlg.SetItemPosited(dlg.ItemToSetPos);
                dlg.IsShownFirstTime = false;
                Later(next);
            }

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(L("序号", "名称"), placed);
            // The names come back trimmed. 7 and 3.5 are the values CBomPathAssist gives unset
            // heights, as the path-assistant test also checks.
            Assert.Equal("标准件", dlg.PartListChsName);
            Assert.Equal("Std", dlg.PartListEName);
            Assert.Equal(7, dlg.CellHeight);
            Assert.Equal(3.5, dlg.TextHeight);
            Assert.Equal(L("order", "Name"), dlg.AttribList.Select(item => item.EName).ToList());
            Assert.All(dlg.AttribList, item => Assert.False(item.IsHidden));
        }

        [Fact]
        public void HeaderIsPickedFromTheSupportFolderWithItsFields()
        {
            // The list holds one entry, Std, shown without its extension, even though a .dwg with
            // the same base name sits beside the XML.
            File.WriteAllText(Path.Combine(PathAssist.Folder, "Std.xml"), "<TyBom><PartListDef><Item ChsName=\"序号\" EName=\"order\"/><Item ChsName=\"名称\" EName=\"Name\"/></PartListDef></TyBom>");
            File.WriteAllText(Path.Combine(PathAssist.Folder, "Std.dwg"), "");
            BomDlg_PartListDefFilesList dlg = new BomDlg_PartListDefFilesList();
            dlg.Show();
            ListBox files = Ctl<ListBox>(dlg, "m_lbPartListDefFiles");
            Assert.Equal(L("Std"), files.Items.Cast<string>().ToList());
            // Setting -1 and then 0 forces a selection change, so the field box is filled even if
            // the item was already selected.
            files.SelectedIndex = -1;
            files.SelectedIndex = 0;
            Assert.Equal(new[] { "序号", "名称" }, Ctl<TextBox>(dlg, "m_tbItems").Lines);
            Click(dlg, "m_btOk");

            Assert.Equal("Std", dlg.SelectedFile);
            Assert.Equal(L("序号", "名称"), dlg.ItemsList);
        }

        [Fact]
        public void StyleTakesTheDialogsChoices()
        {
            BomPartListStyle style = new BomPartListStyle();
            BomDlg_PartListStyle dlg = new BomDlg_PartListStyle { PartListStyle = style };
            dlg.Show();
            // Head_1 and Show_1 each give mode 1. Only Top is ticked and Left is unticked here,
            // yet IsMidVThick also comes back true without being touched.
            Ctl<RadioButton>(dlg, "radioButton_Head_1").PerformClick();
            Ctl<RadioButton>(dlg, "radioButton_Show_1").PerformClick();
            Ctl<CheckBox>(dlg, "checkBox_Top").Checked = true;
            Ctl<CheckBox>(dlg, "checkBox_Left").Checked = false;
            Click(dlg, "m_btOK");

            Assert.Equal(new object[] { 1, 1, true, false, false, false, true, false },
                new object[] { style.HeadDrawMode, style.ShowMode, style.IsTopThick, style.IsLeftThick, style.IsBottomThick, style.IsRightThick, style.IsMidVThick, style.IsMidHThick });
        }

        [Fact]
        public void ReferenceLabelReturnsOneOrderALine()
        {
            BomDlg_RefLabel dlg = new BomDlg_RefLabel();
            dlg.Show();
            // Windows line breaks separate the orders, and each line becomes one int in the same
            // order.
            Ctl<TextBox>(dlg, "m_ctrlRefOrders").Text = "3\r\n5\r\n12";
            Click(dlg, "m_btOk");

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new List<int> { 3, 5, 12 }, dlg.RefOrders);
        }

        [Fact]
        public void RelatedFieldsAreReturnedRememberedAndUsedOnTheNextOpening()
        {
            // 序号 is the same name on both sides, and OKItems right after Show shows it already
            // related before any click.
            BomDlg_ItemRelationed dlg = new BomDlg_ItemRelationed { PartListItems = L("序号", "名称", "数量", "零件 代号"), GainedItems = L("序号", "Name", "Qty", "Code"), IsFromC_Pro = true };
            dlg.Show();
            Assert.Equal(L("序号-序号"), dlg.OKItems);
            // Indexes 1 and 3 pair 名称 with Name and 零件 代号 with Code, while 数量 and Qty stay
            // unrelated.
            foreach (int i in new[] { 1, 3 })
            {
                Ctl<ListBox>(dlg, "m_lbPartListItems").SelectedIndex = i;
                Ctl<ListBox>(dlg, "m_lbExcelItems").SelectedIndex = i;
                Click(dlg, "m_btRalationed");
            }
            Click(dlg, "m_btOk");

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(L("序号-序号", "名称-Name", "零件 代号-Code"), dlg.OKItems);
            // The saved XML uses the field names as element names, with the space in 零件 代号 escaped
            // as _x0020_ to form a valid XML name. The automatic 序号 pair is not stored.
            Assert.Equal("<RelationedItem><名称>Name</名称><零件_x0020_代号>Code</零件_x0020_代号></RelationedItem>",
                string.Concat(File.ReadAllLines(Path.Combine(PathAssist.Folder, "关联字段.xml")).Select(line => line.Trim())));

            BomDlg_ImportFromExcel owner = new BomDlg_ImportFromExcel();
            // This dialog is opened without IsFromC_Pro and with an owner. The pairs saved above
            // are reused, 序号 drops out because it is missing on the Excel side, and the result
            // lands in the owner's OKItems.
            BomDlg_ItemRelationed again = new BomDlg_ItemRelationed { PartListItems = L("序号", "名称", "数量", "零件 代号"), GainedItems = L("Name", "Qty", "Code") };
            again.Show(owner);
            Click(again, "m_btOk");
            Assert.Equal(L("名称-Name", "零件 代号-Code"), owner.OKItems);
        }

        [Fact]
        public void LabelTextsFormatClonesComparesInOrderAndTrimsTheJoinedText()
        {
            // Prefix, key and suffix are joined item by item and the result is trimmed, so " (" +
            // 序号 followed by 名称 + ") " gives "(序号名称)".
            BomLabelTextsFormat format = new BomLabelTextsFormat();
            format.FormatWithOrder.Add(new BomLabelTextsFormatItem { Prefix = " (", Key = "序号" });
            format.FormatWithOrder.Add(new BomLabelTextsFormatItem { Key = "名称", Suffix = ") " });
            format.FormatWithoutOrder.Add(new BomLabelTextsFormatItem { Key = "数量", Suffix = " 件" });
            // The checks below show that the copy is deep: changing a key in the copy leaves the
            // original's key as it was.
            BomLabelTextsFormat copy = format.Clone();

            Assert.Equal("(序号名称)", format.FormatTextWithOrder);
            Assert.Equal("数量 件", format.FormatTextWithoutOrder);
            Assert.True(copy.IsEqualTo(format));
            // Reversing the order alone makes the two unequal, so IsEqualTo compares the items in
            // order.
            copy.FormatWithOrder.Reverse();
            Assert.False(copy.IsEqualTo(format));
            copy.FormatWithOrder.Reverse();
            copy.FormatWithoutOrder[0].Key = "Qty";
            Assert.Equal("数量", format.FormatWithoutOrder[0].Key);
            Assert.False(copy.IsEqualTo(format));
            // An emptied list also compares unequal, so a difference in count counts as a
            // mismatch.
            copy.FormatWithoutOrder.Clear();
            Assert.False(copy.IsEqualTo(format));
        }

        [Fact]
        public void HostPathAssistantServesSupportFolderDefaultsAndFormLocation()
        {
            // Replaces the test assistant set by the base class, so this test sees the host's own
            // folder and key.
            BomCtrlAssistant.PathAssist = new CBomPathAssist();
            Assert.Equal(Path.Combine(Application.StartupPath, "Support") + Path.DirectorySeparatorChar, BomCtrlAssistant.SupportFolderPath);

            double cell = 0, text = 0;
            List<BomPartList_DefItem> items = new List<BomPartList_DefItem>();
            // Zero heights are below 0.001 and become 7 and 3.5, while 9 and 2 are kept as set.
            BomCtrlAssistant.GetDftPartListDef(ref cell, ref text, ref items);
            Assert.Equal(new[] { 7, 3.5 }, new[] { cell, text });
            cell = 9;
            text = 2;
            BomCtrlAssistant.GetDftPartListDef(ref cell, ref text, ref items);
            Assert.Equal(new[] { 9.0, 2 }, new[] { cell, text });

            // Removes any key left by an earlier run. Passing false means a missing key is not an
            // error, so the first load can report false.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(BomCtrlAssistant.PathAssist.GetRegistyKey() + "\\LocationTest", false);
            Point loc;
            Assert.False(BomCtrlAssistant.LoadFormLocation(out loc, "LocationTest"));
            // This round trip writes to the real registry, under the host's key plus LocationTest
            // below HKEY_CURRENT_USER.
            BomCtrlAssistant.SaveFormLocation(new Point(12, 34), "LocationTest");
            Assert.True(BomCtrlAssistant.LoadFormLocation(out loc, "LocationTest"));
            Assert.Equal(new Point(12, 34), loc);
        }

        [Fact]
        public unsafe void EditAssistantDisposes()
        {
            // Built with two null pointers. The test only checks that disposal completes without
            // throwing, both through using and through the IDisposable interface.
            using (CBomEditAssistant assistant = new CBomEditAssistant(null, null))
            {
            }
            IDisposable throughBase = new CBomEditAssistant(null, null);
            throughBase.Dispose();
        }
    }
}
