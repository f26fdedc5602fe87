/*
 * Shows a modal dialog for editing a BomPartListStyle: the head drawing mode, the display order,
 * and which border and middle lines are drawn thick. The caller assigns the style through
 * PartListStyle before showing the dialog. On Load, SetData copies that style into the radio
 * buttons and check boxes. OK runs GetData, which writes the controls back into the same object,
 * and then closes with DialogResult.OK. Between those two steps the two mode integers live in
 * fields: SetData seeds them, the radio button handlers update them, and GetData reads the fields
 * rather than the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BomCtrl {
  public class BomDlg_PartListStyle : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private GroupBox groupBox1;
    private RadioButton radioButton_Head_3;
    private RadioButton radioButton_Head_2;
    private RadioButton radioButton_Head_1;
    private RadioButton radioButton_Head_0;
    private GroupBox groupBox2;
    private RadioButton radioButton_Show_1;
    private RadioButton radioButton_Show_0;
    private GroupBox groupBox3;
    private CheckBox checkBox_Right;
    private CheckBox checkBox_Bottom;
    private CheckBox checkBox_Top;
    private CheckBox checkBox_Left;
    private Panel panel1;
    private Button m_btOK;
    private Button m_btCancel;
    private GroupBox groupBox4;
    private CheckBox checkBox_MidV;
    private CheckBox checkBox_MidH;

    /// <summary>
    /// Starts as a fresh style so OK always has an object to write into; PartListStyle can replace
    /// it before the dialog is shown.
    /// </summary>
    private BomPartListStyle m_theStyle = new BomPartListStyle();
    /// <summary>
    /// Head drawing mode held between SetData and GetData; the head radio button handler overwrites
    /// it with the digit at the end of the sender's name.
    /// </summary>
    private int m_nPartListHeadDrawingMode;
    /// <summary>
    /// Display order mode, 0 or 1 from the two Show buttons, kept in step by
    /// radioButton_DrawMode_CheckChanged.
    /// </summary>
    private int m_nPartListShowMode;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing )
        if (components != null)
          components.Dispose();
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomDlg_PartListStyle));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_Head_3 = new System.Windows.Forms.RadioButton();
      this.radioButton_Head_2 = new System.Windows.Forms.RadioButton();
      this.radioButton_Head_1 = new System.Windows.Forms.RadioButton();
      this.radioButton_Head_0 = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButton_Show_1 = new System.Windows.Forms.RadioButton();
      this.radioButton_Show_0 = new System.Windows.Forms.RadioButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.checkBox_Right = new System.Windows.Forms.CheckBox();
      this.checkBox_Bottom = new System.Windows.Forms.CheckBox();
      this.checkBox_Top = new System.Windows.Forms.CheckBox();
      this.checkBox_Left = new System.Windows.Forms.CheckBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.m_btOK = new System.Windows.Forms.Button();
      this.m_btCancel = new System.Windows.Forms.Button();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.checkBox_MidV = new System.Windows.Forms.CheckBox();
      this.checkBox_MidH = new System.Windows.Forms.CheckBox();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.radioButton_Head_3);
      this.groupBox1.Controls.Add(this.radioButton_Head_2);
      this.groupBox1.Controls.Add(this.radioButton_Head_1);
      this.groupBox1.Controls.Add(this.radioButton_Head_0);
      this.groupBox1.Location = new System.Drawing.Point(11, 9);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(144, 137);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "表头显示";
      // 
      // radioButton_Head_3
      // 
      this.radioButton_Head_3.AutoSize = true;
      this.radioButton_Head_3.Location = new System.Drawing.Point(7, 106);
      this.radioButton_Head_3.Name = "radioButton_Head_3";
      this.radioButton_Head_3.Size = new System.Drawing.Size(131, 16);
      this.radioButton_Head_3.TabIndex = 3;
      this.radioButton_Head_3.Text = "仅第一列不绘制表头";
      this.radioButton_Head_3.UseVisualStyleBackColor = true;
      this.radioButton_Head_3.Visible = false;
      this.radioButton_Head_3.CheckedChanged += new System.EventHandler(this.radioButton_HeadMode_CheckedChanged);
      // 
      // radioButton_Head_2
      // 
      this.radioButton_Head_2.AutoSize = true;
      this.radioButton_Head_2.Location = new System.Drawing.Point(7, 77);
      this.radioButton_Head_2.Name = "radioButton_Head_2";
      this.radioButton_Head_2.Size = new System.Drawing.Size(119, 16);
      this.radioButton_Head_2.TabIndex = 2;
      this.radioButton_Head_2.Text = "仅第一列绘制表头";
      this.radioButton_Head_2.UseVisualStyleBackColor = true;
      this.radioButton_Head_2.Visible = false;
      this.radioButton_Head_2.CheckedChanged += new System.EventHandler(this.radioButton_HeadMode_CheckedChanged);
      // 
      // radioButton_Head_1
      // 
      this.radioButton_Head_1.AutoSize = true;
      this.radioButton_Head_1.Location = new System.Drawing.Point(7, 48);
      this.radioButton_Head_1.Name = "radioButton_Head_1";
      this.radioButton_Head_1.Size = new System.Drawing.Size(119, 16);
      this.radioButton_Head_1.TabIndex = 1;
      this.radioButton_Head_1.Text = "所有列不绘制表头";
      this.radioButton_Head_1.UseVisualStyleBackColor = true;
      this.radioButton_Head_1.CheckedChanged += new System.EventHandler(this.radioButton_HeadMode_CheckedChanged);
      // 
      // radioButton_Head_0
      // 
      this.radioButton_Head_0.AutoSize = true;
      this.radioButton_Head_0.Checked = true;
      this.radioButton_Head_0.Location = new System.Drawing.Point(7, 19);
      this.radioButton_Head_0.Name = "radioButton_Head_0";
      this.radioButton_Head_0.Size = new System.Drawing.Size(107, 16);
      this.radioButton_Head_0.TabIndex = 0;
      this.radioButton_Head_0.TabStop = true;
      this.radioButton_Head_0.Text = "所有列绘制表头";
      this.radioButton_Head_0.UseVisualStyleBackColor = true;
      this.radioButton_Head_0.CheckedChanged += new System.EventHandler(this.radioButton_HeadMode_CheckedChanged);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.radioButton_Show_1);
      this.groupBox2.Controls.Add(this.radioButton_Show_0);
      this.groupBox2.Location = new System.Drawing.Point(161, 9);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(144, 62);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "显示方式";
      // 
      // radioButton_Show_1
      // 
      this.radioButton_Show_1.AutoSize = true;
      this.radioButton_Show_1.Location = new System.Drawing.Point(7, 42);
      this.radioButton_Show_1.Name = "radioButton_Show_1";
      this.radioButton_Show_1.Size = new System.Drawing.Size(131, 16);
      this.radioButton_Show_1.TabIndex = 1;
      this.radioButton_Show_1.Text = "按序号从上往下显示";
      this.radioButton_Show_1.UseVisualStyleBackColor = true;
      this.radioButton_Show_1.CheckedChanged += new System.EventHandler(this.radioButton_DrawMode_CheckChanged);
      // 
      // radioButton_Show_0
      // 
      this.radioButton_Show_0.AutoSize = true;
      this.radioButton_Show_0.Checked = true;
      this.radioButton_Show_0.Location = new System.Drawing.Point(7, 19);
      this.radioButton_Show_0.Name = "radioButton_Show_0";
      this.radioButton_Show_0.Size = new System.Drawing.Size(131, 16);
      this.radioButton_Show_0.TabIndex = 0;
      this.radioButton_Show_0.TabStop = true;
      this.radioButton_Show_0.Text = "按序号从下往上显示";
      this.radioButton_Show_0.UseVisualStyleBackColor = true;
      this.radioButton_Show_0.CheckedChanged += new System.EventHandler(this.radioButton_DrawMode_CheckChanged);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.checkBox_Right);
      this.groupBox3.Controls.Add(this.checkBox_Bottom);
      this.groupBox3.Controls.Add(this.checkBox_Top);
      this.groupBox3.Controls.Add(this.checkBox_Left);
      this.groupBox3.Controls.Add(this.panel1);
      this.groupBox3.Location = new System.Drawing.Point(311, 9);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(100, 137);
      this.groupBox3.TabIndex = 2;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "边界宽线绘制";
      // 
      // checkBox_Right
      // 
      this.checkBox_Right.AutoSize = true;
      this.checkBox_Right.Location = new System.Drawing.Point(79, 68);
      this.checkBox_Right.Name = "checkBox_Right";
      this.checkBox_Right.Size = new System.Drawing.Size(15, 14);
      this.checkBox_Right.TabIndex = 4;
      this.checkBox_Right.UseVisualStyleBackColor = true;
      // 
      // checkBox_Bottom
      // 
      this.checkBox_Bottom.AutoSize = true;
      this.checkBox_Bottom.Checked = true;
      this.checkBox_Bottom.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_Bottom.Location = new System.Drawing.Point(44, 109);
      this.checkBox_Bottom.Name = "checkBox_Bottom";
      this.checkBox_Bottom.Size = new System.Drawing.Size(15, 14);
      this.checkBox_Bottom.TabIndex = 3;
      this.checkBox_Bottom.UseVisualStyleBackColor = true;
      // 
      // checkBox_Top
      // 
      this.checkBox_Top.AutoSize = true;
      this.checkBox_Top.Location = new System.Drawing.Point(44, 28);
      this.checkBox_Top.Name = "checkBox_Top";
      this.checkBox_Top.Size = new System.Drawing.Size(15, 14);
      this.checkBox_Top.TabIndex = 2;
      this.checkBox_Top.UseVisualStyleBackColor = true;
      // 
      // checkBox_Left
      // 
      this.checkBox_Left.AutoSize = true;
      this.checkBox_Left.Checked = true;
      this.checkBox_Left.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_Left.Location = new System.Drawing.Point(6, 68);
      this.checkBox_Left.Name = "checkBox_Left";
      this.checkBox_Left.Size = new System.Drawing.Size(15, 14);
      this.checkBox_Left.TabIndex = 1;
      this.checkBox_Left.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Location = new System.Drawing.Point(27, 48);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(46, 55);
      this.panel1.TabIndex = 0;
      // 
      // m_btOK
      // 
      this.m_btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.m_btOK.Location = new System.Drawing.Point(256, 161);
      this.m_btOK.Name = "m_btOK";
      this.m_btOK.Size = new System.Drawing.Size(75, 23);
      this.m_btOK.TabIndex = 3;
      this.m_btOK.Text = "确定";
      this.m_btOK.UseVisualStyleBackColor = true;
      this.m_btOK.Click += new System.EventHandler(this.m_btOK_Click);
      // 
      // m_btCancel
      // 
      this.m_btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.m_btCancel.Location = new System.Drawing.Point(337, 161);
      this.m_btCancel.Name = "m_btCancel";
      this.m_btCancel.Size = new System.Drawing.Size(75, 23);
      this.m_btCancel.TabIndex = 4;
      this.m_btCancel.Text = "取消";
      this.m_btCancel.UseVisualStyleBackColor = true;
      this.m_btCancel.Click += new System.EventHandler(this.m_btCancel_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.checkBox_MidV);
      this.groupBox4.Controls.Add(this.checkBox_MidH);
      this.groupBox4.Location = new System.Drawing.Point(161, 77);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(144, 69);
      this.groupBox4.TabIndex = 1;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "中间线绘制";
      // 
      // checkBox_MidV
      // 
      this.checkBox_MidV.AutoSize = true;
      this.checkBox_MidV.Checked = true;
      this.checkBox_MidV.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_MidV.Location = new System.Drawing.Point(7, 20);
      this.checkBox_MidV.Name = "checkBox_MidV";
      this.checkBox_MidV.Size = new System.Drawing.Size(132, 16);
      this.checkBox_MidV.TabIndex = 1;
      this.checkBox_MidV.Text = "中间铅垂线粗线显示";
      this.checkBox_MidV.UseVisualStyleBackColor = true;
      // 
      // checkBox_MidH
      // 
      this.checkBox_MidH.AutoSize = true;
      this.checkBox_MidH.Location = new System.Drawing.Point(7, 40);
      this.checkBox_MidH.Name = "checkBox_MidH";
      this.checkBox_MidH.Size = new System.Drawing.Size(132, 16);
      this.checkBox_MidH.TabIndex = 0;
      this.checkBox_MidH.Text = "中间水平线粗线显示";
      this.checkBox_MidH.UseVisualStyleBackColor = true;
      // 
      // BomDlg_PartListStyle
      // 
      this.AcceptButton = this.m_btOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.m_btCancel;
      this.ClientSize = new System.Drawing.Size(420, 196);
      this.Controls.Add(this.m_btCancel);
      this.Controls.Add(this.m_btOK);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox4);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BomDlg_PartListStyle";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "明细表样式";
      this.Load += new System.EventHandler(this.BomDlg_PartListStyle_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    public BomDlg_PartListStyle() {
      // Every control must exist before SetData runs on Load and GetData runs on OK, since both
      // read these control fields directly.
      InitializeComponent();
    }

    /// <summary>
    /// 加载时
    /// </summary>
    private void BomDlg_PartListStyle_Load(object sender, EventArgs e) {
      // Controls are filled on Load, not in the constructor, so a style assigned through
      // PartListStyle after construction but before showing is what the dialog displays.
      SetData();
    }

    /// <summary>
    /// 对话框对应的数据
    /// </summary>
    public BomPartListStyle PartListStyle {
      get {
        return m_theStyle;
      }
      // The dialog keeps this reference and OK writes into it, so the caller's object changes in
      // place; Cancel leaves it untouched. With null, Load and OK skip the style and the controls
      // keep their designer defaults.
      set {
        m_theStyle = value;
      }
    }

    /// <summary>
    /// 表头显示方式发生改变
    /// </summary>
    private void radioButton_HeadMode_CheckedChanged(object sender, EventArgs e) {
      // The mode is the last character of the sender's Name, so each button name must end in its
      // mode digit, e.g. radioButton_Head_1 gives 1. A name ending in anything else leaves the
      // mode unchanged.
      try {
        RadioButton theRadioBtn = (RadioButton)sender;
        m_nPartListHeadDrawingMode = int.Parse(theRadioBtn.Name.Substring(theRadioBtn.Name.Length - 1, 1));
      }
      catch (Exception) {

      }
    }

    /// <summary>
    /// 显示方式发生改变
    /// </summary>
    private void radioButton_DrawMode_CheckChanged(object sender, EventArgs e) {
      try {
        RadioButton theRadioBtn = (RadioButton)sender;
        // Same naming rule as the head mode: radioButton_Show_0 gives 0.
        m_nPartListShowMode = int.Parse(theRadioBtn.Name.Substring(theRadioBtn.Name.Length - 1, 1));
      }
      catch (Exception) {

      }
    }

    /// <summary>
    /// 从控件得到样式数据
    /// </summary>
    private void GetData() {
      if (m_theStyle == null)
        return;

      // The modes come from the cached fields, not from the radio buttons, so they hold whatever
      // SetData or the last CheckedChanged handler left there.
      m_theStyle.HeadDrawMode = m_nPartListHeadDrawingMode;
      m_theStyle.ShowMode = m_nPartListShowMode;
      m_theStyle.IsTopThick = checkBox_Top.Checked;
      m_theStyle.IsLeftThick = checkBox_Left.Checked;
      m_theStyle.IsBottomThick = checkBox_Bottom.Checked;
      m_theStyle.IsRightThick = checkBox_Right.Checked;
      m_theStyle.IsMidVThick = checkBox_MidV.Checked;
      m_theStyle.IsMidHThick = checkBox_MidH.Checked;
    }

    /// <summary>
    /// 将样式应用到对话框控件上
    /// </summary>
    private void SetData() {
      if (m_theStyle == null)
        return;

      // Seeding the field first keeps it right when the matching button is already checked and so
      // raises no CheckedChanged. Example: HeadDrawMode 7 falls to the default case, checks
      // radioButton_Head_0 and stores 0, so OK writes 0 back to the style.
      m_nPartListHeadDrawingMode = m_theStyle.HeadDrawMode;
      // Values outside 0 to 3 check the first button and take its mode. Buttons 2 and 3 are
      // hidden, so those modes only arrive from a stored style.
      switch (m_nPartListHeadDrawingMode) {
        case 0:
          radioButton_Head_0.Checked = true;
          break;
        case 1:
          radioButton_Head_1.Checked = true;
          break;
        case 2:
          radioButton_Head_2.Checked = true;
          break;
        case 3:
          radioButton_Head_3.Checked = true;
          break;
        default:
          radioButton_Head_0.Checked = true;
          m_nPartListHeadDrawingMode = 0;
          break;
      }

      m_nPartListShowMode = m_theStyle.ShowMode;
      // Values other than 0 and 1 check the first button and take its mode.
      switch (m_nPartListShowMode) {
        case 0:
          radioButton_Show_0.Checked = true;
          break;
        case 1:
          radioButton_Show_1.Checked = true;
          break;
        default:
          radioButton_Show_0.Checked = true;
          m_nPartListShowMode = 0;
          break;
      }

      // Border and middle flags map one to one onto the check boxes and override the designer
      // defaults, in which left, bottom and middle vertical start checked.
      checkBox_Top.Checked = m_theStyle.IsTopThick;
      checkBox_Left.Checked = m_theStyle.IsLeftThick;
      checkBox_Bottom.Checked = m_theStyle.IsBottomThick;
      checkBox_Right.Checked = m_theStyle.IsRightThick;
      checkBox_MidV.Checked = m_theStyle.IsMidVThick;
      checkBox_MidH.Checked = m_theStyle.IsMidHThick;
    }

    /// <summary>
    /// 确认按钮
    /// </summary>
    private void m_btOK_Click(object sender, EventArgs e) {
      // The style is written before the result is set, so a caller that sees DialogResult.OK finds
      // its object already updated.
      GetData();
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    /// <summary>
    /// 取消按钮
    /// </summary>
    private void m_btCancel_Click(object sender, EventArgs e) {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
  }
}
