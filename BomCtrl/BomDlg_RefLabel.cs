/*
 * Shows a modal dialog that collects referenced order numbers, one per line, from a multiline text
 * box. RefOrders parses the current text each time it is read. IsValid checks the parsed list for
 * positive, distinct values. OK closes with DialogResult.OK only when that check passes, so a
 * caller reading RefOrders after OK gets a non-null list of positive, distinct numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BomCtrl {
  public class BomDlg_RefLabel : Form {

    private System.ComponentModel.IContainer components;
    private TextBox m_ctrlRefOrders;
    private Label text1;
    private Button m_btOk;
    private Button m_btCancel;
    private GroupBox groupBox1;
    private Label label1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing && (components != null) )
        components.Dispose();
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomDlg_RefLabel));
      this.m_ctrlRefOrders = new System.Windows.Forms.TextBox();
      this.text1 = new System.Windows.Forms.Label();
      this.m_btOk = new System.Windows.Forms.Button();
      this.m_btCancel = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_ctrlRefOrders
      // 
      this.m_ctrlRefOrders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.m_ctrlRefOrders.Location = new System.Drawing.Point(8, 51);
      this.m_ctrlRefOrders.Multiline = true;
      this.m_ctrlRefOrders.Name = "m_ctrlRefOrders";
      this.m_ctrlRefOrders.Size = new System.Drawing.Size(114, 153);
      this.m_ctrlRefOrders.TabIndex = 0;
      // 
      // text1
      // 
      this.text1.AutoSize = true;
      this.text1.Location = new System.Drawing.Point(6, 17);
      this.text1.Name = "text1";
      this.text1.Size = new System.Drawing.Size(101, 12);
      this.text1.TabIndex = 1;
      this.text1.Text = "请输入被引用序号";
      // 
      // m_btOk
      // 
      this.m_btOk.Location = new System.Drawing.Point(148, 164);
      this.m_btOk.Name = "m_btOk";
      this.m_btOk.Size = new System.Drawing.Size(75, 23);
      this.m_btOk.TabIndex = 2;
      this.m_btOk.Text = "确定";
      this.m_btOk.UseVisualStyleBackColor = true;
      this.m_btOk.Click += new System.EventHandler(this.m_btOk_Click);
      // 
      // m_btCancel
      // 
      this.m_btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.m_btCancel.Location = new System.Drawing.Point(148, 193);
      this.m_btCancel.Name = "m_btCancel";
      this.m_btCancel.Size = new System.Drawing.Size(75, 23);
      this.m_btCancel.TabIndex = 3;
      this.m_btCancel.Text = "取消";
      this.m_btCancel.UseVisualStyleBackColor = true;
      this.m_btCancel.Click += new System.EventHandler(this.m_btCancel_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.m_ctrlRefOrders);
      this.groupBox1.Controls.Add(this.text1);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(130, 210);
      this.groupBox1.TabIndex = 4;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "引用标签";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 35);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(65, 12);
      this.label1.TabIndex = 2;
      this.label1.Text = "(每行一个)";
      // 
      // BomDlg_RefLabel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.m_btCancel;
      this.ClientSize = new System.Drawing.Size(228, 234);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.m_btCancel);
      this.Controls.Add(this.m_btOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BomDlg_RefLabel";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "创建引用标签";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    public BomDlg_RefLabel() {
      InitializeComponent();
    }

    /// <summary>
    /// 引用的序号列表
    /// </summary>
    public List<int> RefOrders {
      // Parses one number per line. int.Parse allows surrounding white space, so the "\r" that
      // Split leaves from Windows line breaks is accepted. Any line that does not parse, including
      // a blank or trailing empty line, makes the whole result null.
      get {
        try {
          // Example: the text "3\r\n5" splits into "3\r" and "5", giving [3, 5]. Empty text splits
          // into one empty string, which int.Parse rejects, so the result is null.
          string[] vsRefOrders = m_ctrlRefOrders.Text.Split('\n');
          if (vsRefOrders.Length == 0) return null;

          List<int> refOrders = new List<int>();
          foreach (string sOrder in vsRefOrders) {
            refOrders.Add(int.Parse(sOrder));
          }

          return refOrders;
        }
        catch (Exception) {
          return null;
        }
      }
    }

    /// <summary>
    /// 引用的序号列表是否有效
    /// </summary>
    private bool IsValid {
      // Stops at the first order that is zero, negative or already seen, after telling the user
      // which. A null list fails with no message of its own; the caller adds a general one.
      get {
        if (RefOrders == null)
          return false;

        List<int> Orders = new List<int>(); 
        foreach (int order in RefOrders) {
          if (order <= 0) {
            string sMsg = "序号必须为正整数！";
            MessageBox.Show(sMsg, BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
          }

          if (Orders.Contains(order)) {
            string sMsg = "出现了重复序号";
            sMsg += order.ToString() + "!";
            MessageBox.Show(sMsg, BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
          }

          Orders.Add(order);
        }

        return true;
      }
    }

    /// <summary>
    /// 确认按钮
    /// </summary>
    private void m_btOk_Click(object sender, EventArgs e) {
      if (!IsValid) {
        // Parsing again separates a parse failure, which has shown nothing yet, from a value
        // failure, which IsValid has already reported, so the user sees exactly one message.
        if (RefOrders == null)
          MessageBox.Show("引用序号输入错误", BomCtrlAssistant.GetCADName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      // Reached only when every order is positive and distinct.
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
