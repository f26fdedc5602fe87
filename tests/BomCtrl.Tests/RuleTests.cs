/*
 * The tests drive the BOM dialogs directly: each builds a dialog, sets its input properties, shows
 * it, sets controls looked up by name and clicks buttons. The assertions then check the message
 * texts collected in Boxes.Texts, the dialog's DialogResult and its output properties.
 * Boxes.Answer supplies the reply to any yes/no question the dialog asks. The file tests write
 * into PathAssist.Folder and then check what the dialogs left there.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BomCtrl.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests : DialogTest
    {
        /// <summary>
        /// Opens the part-list definition, fills heights and names, clicks OK and returns the
        /// messages shown, then "OK" where the dialog closed with OK.
        /// </summary>
        List<string> DefineOk(List<BomPartList_DefItem> items, string cell = "7", string text = "3.5", string chs = "明细", string en = "PL", DialogResult answer = DialogResult.Yes)
        {
            // The list passed in is the one the dialog validates, and it may also insert into it.
            // Callers keep their own reference so they can inspect the list afterwards.
            BomDlg_PartListDef dlg = new BomDlg_PartListDef { AttribList = items };
            dlg.Show();
            // Clearing here means the returned messages come only from this OK click.
            Boxes.Texts.Clear();
            // This is the reply to the question about adding a hidden serial field. Answering No
            // leaves the list unchanged.
            Boxes.Answer = answer;
            Ctl<TextBox>(dlg, "m_ctrlCellHeight").Text = cell;
            Ctl<TextBox>(dlg, "m_ctrlTextHeight").Text = text;
            Ctl<TextBox>(dlg, "m_ctrlChsName").Text = chs;
            Ctl<TextBox>(dlg, "m_ctrlEName").Text = en;
            Click(dlg, "m_btOk");
            List<string> shown = Boxes.Texts.ToList();
            // When validation fails the result is not OK, so no "OK" is appended. A pass returns
            // only "OK", or the question followed by "OK".
            if (dlg.DialogResult == DialogResult.OK)
                shown.Add("OK");
            return shown;
        }

        static List<BomPartList_DefItem> Fields(params BomPartList_DefItem[] items) { return items.ToList(); }

        [Fact]
        public void DefinitionNeedsBothHeightsAndACellNotBelowTheText()
        {
            // Each call changes one input from the defaults of cell 7 and text 3.5. A zero height
            // counts as not entered.
            Assert.Equal(L("请输入单元格高度"), DefineOk(Fields(Field("序号", "order", "整数型")), cell: "0"));
            Assert.Equal(L("请输入文字高度"), DefineOk(Fields(Field("序号", "order", "整数型")), text: "0"));
            // A cell height of 3 is below the text height of 3.5, so it is rejected. The next line
            // shows that equal heights of 3.5 pass, so the rule is cell height ≥ text height.
            Assert.Equal(L("单元格高度必须大于文字高度"), DefineOk(Fields(Field("序号", "order", "整数型")), cell: "3", text: "3.5"));
            Assert.Equal(L("OK"), DefineOk(Fields(Field("序号", "order", "整数型")), cell: "3.5", text: "3.5"));
        }

        [Fact]
        public void DefinitionNeedsNamesAndPlacedFields()
        {
            // A Chinese name made only of spaces counts as empty.
            Assert.Equal(L("明细表中文名称或英文名称不得为空"), DefineOk(Fields(Field("序号", "order", "整数型")), chs: "  "));
            // A field that is not placed is reported by its Chinese name before its blank English
            // name is checked. The next line places the same field, and then the blank name is
            // reported as row 2, with rows counted from 1.
            Assert.Equal(L("请确定“名称”字段的位置"), DefineOk(Fields(Field("序号", "order", "整数型"), Field("名称", " ", placed: false))));
            Assert.Equal(L("第2行错误：\n英文名称不允许为空"), DefineOk(Fields(Field("序号", "order", "整数型"), Field("名称", " "))));
        }

        [Fact]
        public void DefinitionRejectsDuplicateNames()
        {
            // A duplicate is reported at its second occurrence, here row 3.
            Assert.Equal(L("第3行错误：\n明细表字段中文名称不允许出现两个“名称”"),
                DefineOk(Fields(Field("序号", "order", "整数型"), Field("名称", "Name"), Field("名称", "Name2"))));
            // " Name" clashes with "Name", so English names are compared without their leading
            // spaces.
            Assert.Equal(L("第3行错误：\n明细表字段英文名称不允许出现两个“Name”"),
                DefineOk(Fields(Field("序号", "order", "整数型"), Field("名称", "Name"), Field("代号", " Name"))));
        }

        [Fact]
        public void SerialFieldMustBeOrderOfIntegerTypeOrIsAddedHidden()
        {
            string wrong = "“序号”字段的英文名必须为“order”,数据类型为“整数型”！";
            Assert.Equal(L(wrong), DefineOk(Fields(Field("序号", "num", "整数型"))));
            Assert.Equal(L(wrong), DefineOk(Fields(Field("序号", "order", "小数型"))));
            Assert.Equal(L("OK"), DefineOk(Fields(Field("序号", "Order", "整数型"))));

            // Answering No returns only the question, with no "OK", and the caller's list still
            // has its single field.
            List<BomPartList_DefItem> refused = Fields(Field("名称", "Name"));
            Assert.Single(DefineOk(refused, answer: DialogResult.No));
            Assert.Single(refused);

            List<BomPartList_DefItem> added = Fields(Field("名称", "Name"));
            // Under the default Yes answer, the serial field is inserted at the front of the
            // caller's list. It has text length 4 and is both placed and hidden.
            Assert.Equal(L("必须要有“序号”字段!\r\n是否自动生成隐藏的序号列？", "OK"), DefineOk(added));
            Assert.Equal(L("序号", "名称"), added.Select(item => item.ChsName).ToList());
            Assert.Equal(new object[] { "order", "整数型", 4, true, true }, new object[] { added[0].EName, added[0].DataType, added[0].TextLength, added[0].IsPosited, added[0].IsHidden });
        }

        [Fact]
        public void ReferenceOrdersMustBePositiveDistinctNumbers()
        {
            // Each entry is the text box content, with lines split by CRLF, followed by the single
            // expected message. The three cases are a non-number, a zero, and the 4 that appears
            // twice in "4, 7, 4". Each failure leaves DialogResult at None, so the dialog stays
            // open.
            foreach (string[] entry in new[] { new[] { "3\r\nx", "引用序号输入错误" }, new[] { "3\r\n0", "序号必须为正整数！" }, new[] { "4\r\n7\r\n4", "出现了重复序号4!" } })
            {
                BomDlg_RefLabel dlg = new BomDlg_RefLabel();
                dlg.Show();
                Ctl<TextBox>(dlg, "m_ctrlRefOrders").Text = entry[0];
                Boxes.Texts.Clear();
                Click(dlg, "m_btOk");
                Assert.Equal(entry.Skip(1), Boxes.Texts);
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        [Fact]
        public void EachSaveModeGivesItsTextAndAMissingTextKeepsTheDialogOpen()
        {
            // Each entry lists the radio button, the text box, the text to enter, the expected
            // SaveMathed and the expected SaveFilesNeedStr. The trailing backslash of the other
            // path is dropped. Direct write gives mode 3 and an empty string even though no text
            // was entered.
            foreach (string[] entry in new[] { new[] { "m_rdAddStrBef", "m_tbAddStrBef", "old_", "0", "old_" }, new[] { "m_rdOtherPath", "m_tbSavePath", "D:\\out\\", "2", "D:\\out" }, new[] { "m_rdDirWrite", "m_tbAddStrBef", "", "3", "" } })
            {
                BomDlg_OldObjCov dlg = new BomDlg_OldObjCov { CovFiles = L("a.gdf") };
                dlg.Show();
                Ctl<RadioButton>(dlg, entry[0]).PerformClick();
                Ctl<TextBox>(dlg, entry[1]).Text = entry[2];
                Click(dlg, "m_btOk");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(int.Parse(entry[3]), dlg.SaveMathed);
                Assert.Equal(entry[4], dlg.SaveFilesNeedStr);
            }

            // No radio button is clicked here, so the prefix text box is the one validated. An
            // empty prefix keeps the dialog open and leaves SaveFilesNeedStr null.
            BomDlg_OldObjCov blank = new BomDlg_OldObjCov { CovFiles = L("a.gdf") };
            blank.Show();
            Ctl<TextBox>(blank, "m_tbAddStrBef").Text = "";
            Click(blank, "m_btOk");
            Assert.Equal(L("请输入文件名要增加的字符！"), Boxes.Texts);
            Assert.Equal(DialogResult.None, blank.DialogResult);
            Assert.Null(blank.SaveFilesNeedStr);
        }

        [Fact]
        public void EmptyConvertListCancels()
        {
            // With no CovFiles set, OK cancels the dialog instead of validating the input.
            BomDlg_OldObjCov dlg = new BomDlg_OldObjCov();
            dlg.Show();
            Click(dlg, "m_btOk");
            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
        }

        [Fact]
        public void ExportTreeNamesBlankPartListsAndFollowsOnlyTheMouse()
        {
            BomDlg_ExportToExcel dlg = new BomDlg_ExportToExcel();
            // Blank names are replaced by "Bom" plus their index in DocsList: " " at index 0
            // becomes Bom0 and "" at index 2 becomes Bom2. PartListNames holds the same names.
            dlg.DocsList = new List<BomDocInfo> { Doc(" ", "名称"), Doc("A", "名称"), Doc("", "名称") };
            dlg.Show();
            TreeView tree = Ctl<TreeView>(dlg, "m_tvPartLists");
            TreeNode root = tree.Nodes[0];
            Assert.Equal(L("Bom0", "A", "Bom2"), root.Nodes.Cast<TreeNode>().Select(node => node.Text).ToList());
            Assert.Equal(L("Bom0", "A", "Bom2"), dlg.PartListNames);

            // Setting Checked in code does not cascade to the children. Only an AfterCheck event
            // with the ByMouse action copies the state down.
            root.Checked = true;
            Assert.All(root.Nodes.Cast<TreeNode>(), node => Assert.False(node.Checked));
            Raise(tree, "OnAfterCheck", new TreeViewEventArgs(root, TreeViewAction.ByMouse));
            Assert.All(root.Nodes.Cast<TreeNode>(), node => Assert.True(node.Checked));

            // Unticking one child with the mouse unticks the root but leaves its siblings ticked.
            root.Nodes[1].Checked = false;
            Raise(tree, "OnAfterCheck", new TreeViewEventArgs(root.Nodes[1], TreeViewAction.ByMouse));
            Assert.False(root.Checked);
            Assert.True(root.Nodes[0].Checked && root.Nodes[2].Checked);
        }

        [Fact]
        public void ExportStopsWithoutAFolderOrATickedPartList()
        {
            BomDlg_ExportToExcel dlg = new BomDlg_ExportToExcel();
            dlg.DocsList = new List<BomDocInfo> { Doc("A", "名称", "轴") };
            dlg.Show();
            TextBox path = Ctl<TextBox>(dlg, "m_tbFolderPath");
            string missing = Path.Combine(PathAssist.Folder, "missing");
            // Answering No to the create-folder question keeps the missing folder from being
            // created. The three clicks then give the empty-path message, the question and the
            // no-selection message, in that order.
            Boxes.Answer = DialogResult.No;
            path.Text = "";
            Click(dlg, "m_btExport");
            path.Text = missing;
            Click(dlg, "m_btExport");
            path.Text = PathAssist.Folder;
            Click(dlg, "m_btExport");
            Assert.Equal(L("请先设置输出路径！", "该路径不存在，是否创建？", "选择导出明细表失败！确认是否选中明细表！"), Boxes.Texts);
            Assert.False(Directory.Exists(missing));
            Assert.Empty(Directory.GetFileSystemEntries(PathAssist.Folder));
        }

        [Fact]
        public void HeaderFilesNeedADrawingAndAPartListDefinition()
        {
            string folder = PathAssist.Folder;
            // A, B and NoDwg have a part-list definition but Other does not, and drawings exist
            // for A, B and Other. Only A and B have both a definition and a drawing. The result is
            // sorted before comparing, so no order is assumed.
            foreach (string name in new[] { "B", "A", "NoDwg" })
                File.WriteAllText(Path.Combine(folder, name + ".xml"), "<TyBom><PartListDef><Item ChsName=\"序号\"/></PartListDef></TyBom>");
            File.WriteAllText(Path.Combine(folder, "Other.xml"), "<TyBom><Other/></TyBom>");
            foreach (string name in new[] { "A", "B", "Other" })
                File.WriteAllText(Path.Combine(folder, name + ".dwg"), "");

            Assert.Equal(L("A", "B"), new BomDlg_PartListDefFilesList().LoadAllDefPLFiles().OrderBy(name => name).ToList());
            List<string> items = L("old");
            // An XML file without a part-list definition gives false and leaves the ref list as it
            // was.
            Assert.False(new BomDlg_ImportFromExcel().GetPartListItems(Path.Combine(folder, "Other.xml"), ref items));
            Assert.Equal(L("old"), items);
        }

        [Fact]
        public void StoredStyleIsShownAndOutOfRangeModesCheckTheFirstButtons()
        {
            // Modes 3 and 1 select the matching radio buttons, and the six thickness flags map to
            // checkboxes in Top, Left, Bottom, Right, MidV and MidH order.
            BomPartListStyle style = new BomPartListStyle { HeadDrawMode = 3, ShowMode = 1, IsTopThick = true, IsLeftThick = false, IsBottomThick = false, IsRightThick = true, IsMidVThick = false, IsMidHThick = true };
            BomDlg_PartListStyle dlg = new BomDlg_PartListStyle { PartListStyle = style };
            dlg.Show();
            Assert.True(Ctl<RadioButton>(dlg, "radioButton_Head_3").Checked && Ctl<RadioButton>(dlg, "radioButton_Show_1").Checked);
            Assert.Equal(new[] { true, false, false, true, false, true },
                new[] { "Top", "Left", "Bottom", "Right", "MidV", "MidH" }.Select(edge => Ctl<CheckBox>(dlg, "checkBox_" + edge).Checked));
            // OK without any edits writes the same values back into the style object the dialog
            // was given.
            Click(dlg, "m_btOK");
            Assert.Equal(new object[] { 3, 1, true, false, false, true, false, true },
                new object[] { style.HeadDrawMode, style.ShowMode, style.IsTopThick, style.IsLeftThick, style.IsBottomThick, style.IsRightThick, style.IsMidVThick, style.IsMidHThick });

            // A head mode of 7 and a show mode of -1 are out of range, so each falls back to its
            // _0 button.
            BomDlg_PartListStyle odd = new BomDlg_PartListStyle { PartListStyle = new BomPartListStyle { HeadDrawMode = 7, ShowMode = -1 } };
            odd.Show();
            Assert.True(Ctl<RadioButton>(odd, "radioButton_Head_0").Checked && Ctl<RadioButton>(odd, "radioButton_Show_0").Checked);
        }

        [Fact]
        public void RelatingKeepsThePartListOrderAndRefusesAFieldTwice()
        {
            BomDlg_ItemRelationed dlg = new BomDlg_ItemRelationed { PartListItems = L("序号", "名称", "数量"), GainedItems = L("Qty", "No", "Name"), IsFromC_Pro = true };
            dlg.Show();
            ListBox partList = Ctl<ListBox>(dlg, "m_lbPartListItems"), gained = Ctl<ListBox>(dlg, "m_lbExcelItems");
            // Each pair is a part-list index and an Excel index: 数量-Qty, then 序号-No, then 名称-Name.
            // The last pair tries 名称 again and is refused.
            foreach (int[] pair in new[] { new[] { 2, 0 }, new[] { 0, 1 }, new[] { 1, 2 }, new[] { 1, 0 } })
            {
                partList.SelectedIndex = pair[0];
                gained.SelectedIndex = pair[1];
                Click(dlg, "m_btRalationed");
            }
            Assert.Equal(L("明细表中“名称”字段已经进行过关联设定!"), Boxes.Texts);
            // OKItems follows the part-list order, not the order of the clicks.
            Assert.Equal(L("序号-No", "名称-Name", "数量-Qty"), dlg.OKItems);

            // Index 1 is 名称-Name, so the other two pairs remain.
            Ctl<ListBox>(dlg, "m_lbOkItems").SelectedIndex = 1;
            Click(dlg, "m_btRemoved");
            Assert.Equal(L("序号-No", "数量-Qty"), dlg.OKItems);
        }
    }
}
