using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace customs
{
	public partial class UserFee : System.Windows.Forms.UserControl
	{
		
		//UserControl 重写 Dispose，以清理组件列表。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		//Windows 窗体设计器必需的
		private System.ComponentModel.IContainer components;
		
		//注意: 以下过程是 Windows 窗体设计器必需的
		//可以使用 Windows 窗体设计器修改它。  
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFee));
            this.MyFlowButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Pic_Line = new System.Windows.Forms.PictureBox();
            this.myFlatButton21 = new MyControls.MyFlatButton();
            this.myFlatButton9 = new MyControls.MyFlatButton();
            this.myFlatButton8 = new MyControls.MyFlatButton();
            this.myFlatButton7 = new MyControls.MyFlatButton();
            this.myFlatButton6 = new MyControls.MyFlatButton();
            this.myFlatButton5 = new MyControls.MyFlatButton();
            this.myFlatButton4 = new MyControls.MyFlatButton();
            this.myFlatButton3 = new MyControls.MyFlatButton();
            this.myFlatButton11 = new MyControls.MyFlatButton();
            this.myFlatButton2 = new MyControls.MyFlatButton();
            this.myFlatButton17 = new MyControls.MyFlatButton();
            this.myFlatButton10 = new MyControls.MyFlatButton();
            this.Lbl_0 = new MyControls.MyFlatButton();
            this.Btn_0 = new MyControls.MyFlatButton();
            this.myFlatButton12 = new MyControls.MyFlatButton();
            this.myFlatButton14 = new MyControls.MyFlatButton();
            this.Btn_4 = new MyControls.MyFlatButton();
            this.Btn_5 = new MyControls.MyFlatButton();
            this.Btn_6 = new MyControls.MyFlatButton();
            this.myFlatButton16 = new MyControls.MyFlatButton();
            this.myFlatButton20 = new MyControls.MyFlatButton();
            this.myFlatButton13 = new MyControls.MyFlatButton();
            this.myFlatButton15 = new MyControls.MyFlatButton();
            this.myFlatButton18 = new MyControls.MyFlatButton();
            this.myFlatButton19 = new MyControls.MyFlatButton();
            this.Btn_7 = new MyControls.MyFlatButton();
            this.Btn_9 = new MyControls.MyFlatButton();
            this.FrmCsProfit = new MyControls.MyFlatButton();
            this.Btn_1 = new MyControls.MyFlatButton();
            this.Btn_2 = new MyControls.MyFlatButton();
            this.Btn_3 = new MyControls.MyFlatButton();
            this.Btn_YC = new MyControls.MyFlatButton();
            this.MyFlowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).BeginInit();
            this.SuspendLayout();
            // 
            // MyFlowButtons
            // 
            this.MyFlowButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.MyFlowButtons.Controls.Add(this.Btn_0);
            this.MyFlowButtons.Controls.Add(this.myFlatButton12);
            this.MyFlowButtons.Controls.Add(this.myFlatButton14);
            this.MyFlowButtons.Controls.Add(this.FrmCsProfit);
            this.MyFlowButtons.Controls.Add(this.Btn_1);
            this.MyFlowButtons.Controls.Add(this.Btn_2);
            this.MyFlowButtons.Controls.Add(this.Btn_3);
            this.MyFlowButtons.Controls.Add(this.Btn_4);
            this.MyFlowButtons.Controls.Add(this.Btn_5);
            this.MyFlowButtons.Controls.Add(this.Btn_6);
            this.MyFlowButtons.Controls.Add(this.myFlatButton16);
            this.MyFlowButtons.Controls.Add(this.myFlatButton20);
            this.MyFlowButtons.Controls.Add(this.myFlatButton13);
            this.MyFlowButtons.Controls.Add(this.myFlatButton15);
            this.MyFlowButtons.Controls.Add(this.myFlatButton18);
            this.MyFlowButtons.Controls.Add(this.myFlatButton19);
            this.MyFlowButtons.Controls.Add(this.Btn_7);
            this.MyFlowButtons.Controls.Add(this.Btn_9);
            this.MyFlowButtons.Controls.Add(this.Btn_YC);
            this.MyFlowButtons.Location = new System.Drawing.Point(34, 66);
            this.MyFlowButtons.Name = "MyFlowButtons";
            this.MyFlowButtons.Size = new System.Drawing.Size(928, 549);
            this.MyFlowButtons.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1097, 46);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(1140, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "任务代办工作";
            // 
            // Pic_Line
            // 
            this.Pic_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Line.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Line.Image")));
            this.Pic_Line.Location = new System.Drawing.Point(1073, 50);
            this.Pic_Line.Name = "Pic_Line";
            this.Pic_Line.Size = new System.Drawing.Size(3, 491);
            this.Pic_Line.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Line.TabIndex = 40;
            this.Pic_Line.TabStop = false;
            // 
            // myFlatButton21
            // 
            this.myFlatButton21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton21.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton21.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton21.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton21.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton21.Location = new System.Drawing.Point(1100, 86);
            this.myFlatButton21.Name = "myFlatButton21";
            this.myFlatButton21.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton21.TabIndex = 19;
            this.myFlatButton21.Tag = "U006";
            this.myFlatButton21.Text = "代办工作  (0)     ";
            this.myFlatButton21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton21.UseVisualStyleBackColor = true;
            this.myFlatButton21.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton9
            // 
            this.myFlatButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton9.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton9.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton9.Location = new System.Drawing.Point(1100, 386);
            this.myFlatButton9.Name = "myFlatButton9";
            this.myFlatButton9.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton9.TabIndex = 7;
            this.myFlatButton9.Tag = "U016";
            this.myFlatButton9.Text = "新增加单证指派 (0)";
            this.myFlatButton9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton9.UseVisualStyleBackColor = true;
            this.myFlatButton9.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton8
            // 
            this.myFlatButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton8.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton8.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton8.Location = new System.Drawing.Point(1100, 361);
            this.myFlatButton8.Name = "myFlatButton8";
            this.myFlatButton8.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton8.TabIndex = 7;
            this.myFlatButton8.Tag = "U013";
            this.myFlatButton8.Text = "制单未完成需指派(0)";
            this.myFlatButton8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton8.UseVisualStyleBackColor = true;
            this.myFlatButton8.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton7
            // 
            this.myFlatButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton7.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton7.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton7.Location = new System.Drawing.Point(1100, 336);
            this.myFlatButton7.Name = "myFlatButton7";
            this.myFlatButton7.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton7.TabIndex = 7;
            this.myFlatButton7.Tag = "U014";
            this.myFlatButton7.Text = "制单已完成需指派(0)";
            this.myFlatButton7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton7.UseVisualStyleBackColor = true;
            this.myFlatButton7.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton6
            // 
            this.myFlatButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton6.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton6.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton6.Location = new System.Drawing.Point(1100, 311);
            this.myFlatButton6.Name = "myFlatButton6";
            this.myFlatButton6.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton6.TabIndex = 7;
            this.myFlatButton6.Tag = "U015";
            this.myFlatButton6.Text = "制单中无跟踪人(0)";
            this.myFlatButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton6.UseVisualStyleBackColor = true;
            this.myFlatButton6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton5
            // 
            this.myFlatButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton5.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton5.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton5.Location = new System.Drawing.Point(1100, 286);
            this.myFlatButton5.Name = "myFlatButton5";
            this.myFlatButton5.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton5.TabIndex = 7;
            this.myFlatButton5.Tag = "U020";
            this.myFlatButton5.Text = "查单未完成(0)";
            this.myFlatButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton5.UseVisualStyleBackColor = true;
            this.myFlatButton5.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton4
            // 
            this.myFlatButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton4.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton4.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton4.Location = new System.Drawing.Point(1100, 261);
            this.myFlatButton4.Name = "myFlatButton4";
            this.myFlatButton4.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton4.TabIndex = 7;
            this.myFlatButton4.Tag = "U021";
            this.myFlatButton4.Text = "查单未完成(0)";
            this.myFlatButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton4.UseVisualStyleBackColor = true;
            this.myFlatButton4.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton3
            // 
            this.myFlatButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton3.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton3.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton3.Location = new System.Drawing.Point(1100, 211);
            this.myFlatButton3.Name = "myFlatButton3";
            this.myFlatButton3.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton3.TabIndex = 7;
            this.myFlatButton3.Tag = "U005";
            this.myFlatButton3.Text = "运输未核算(0)       ";
            this.myFlatButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton3.UseVisualStyleBackColor = true;
            this.myFlatButton3.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton11
            // 
            this.myFlatButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton11.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton11.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton11.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton11.Location = new System.Drawing.Point(1100, 161);
            this.myFlatButton11.Name = "myFlatButton11";
            this.myFlatButton11.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton11.TabIndex = 7;
            this.myFlatButton11.Tag = "U002";
            this.myFlatButton11.Text = "台帐未完成(0)      ";
            this.myFlatButton11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton11.UseVisualStyleBackColor = true;
            this.myFlatButton11.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton2
            // 
            this.myFlatButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton2.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton2.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton2.Location = new System.Drawing.Point(1100, 236);
            this.myFlatButton2.Name = "myFlatButton2";
            this.myFlatButton2.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton2.TabIndex = 7;
            this.myFlatButton2.Tag = "U007";
            this.myFlatButton2.Text = "报关未核算(0)       ";
            this.myFlatButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton2.UseVisualStyleBackColor = true;
            this.myFlatButton2.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton17
            // 
            this.myFlatButton17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton17.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton17.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton17.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton17.Location = new System.Drawing.Point(1100, 111);
            this.myFlatButton17.Name = "myFlatButton17";
            this.myFlatButton17.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton17.TabIndex = 7;
            this.myFlatButton17.Tag = "U003";
            this.myFlatButton17.Text = "报检未核算(0)      ";
            this.myFlatButton17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton17.UseVisualStyleBackColor = true;
            this.myFlatButton17.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton10
            // 
            this.myFlatButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlatButton10.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton10.BaseColorEnd = System.Drawing.Color.Silver;
            this.myFlatButton10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton10.Location = new System.Drawing.Point(1100, 136);
            this.myFlatButton10.Name = "myFlatButton10";
            this.myFlatButton10.Size = new System.Drawing.Size(185, 21);
            this.myFlatButton10.TabIndex = 7;
            this.myFlatButton10.Tag = "U004";
            this.myFlatButton10.Text = "部门未核算(0)       ";
            this.myFlatButton10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myFlatButton10.UseVisualStyleBackColor = true;
            this.myFlatButton10.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Lbl_0
            // 
            this.Lbl_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_0.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Lbl_0.BaseColorEnd = System.Drawing.Color.Silver;
            this.Lbl_0.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl_0.Location = new System.Drawing.Point(1100, 186);
            this.Lbl_0.Name = "Lbl_0";
            this.Lbl_0.Size = new System.Drawing.Size(185, 21);
            this.Lbl_0.TabIndex = 7;
            this.Lbl_0.Tag = "U001";
            this.Lbl_0.Text = "台帐资金流异常(0) ";
            this.Lbl_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_0.UseVisualStyleBackColor = true;
            this.Lbl_0.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_0
            // 
            this.Btn_0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_0.BackColor = System.Drawing.Color.Transparent;
            this.Btn_0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_0.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_0.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_0.Image = ((System.Drawing.Image)(resources.GetObject("Btn_0.Image")));
            this.Btn_0.ImageHeight = 48;
            this.Btn_0.ImageWidth = 48;
            this.Btn_0.Location = new System.Drawing.Point(30, 20);
            this.Btn_0.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_0.Name = "Btn_0";
            this.Btn_0.Size = new System.Drawing.Size(92, 80);
            this.Btn_0.TabIndex = 21;
            this.Btn_0.Tag = "INCOME_CUSTOMS";
            this.Btn_0.Text = "进度管理";
            this.Btn_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_0.UseVisualStyleBackColor = false;
            this.Btn_0.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton12
            // 
            this.myFlatButton12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton12.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton12.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton12.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton12.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton12.Image")));
            this.myFlatButton12.ImageHeight = 48;
            this.myFlatButton12.ImageWidth = 50;
            this.myFlatButton12.Location = new System.Drawing.Point(182, 20);
            this.myFlatButton12.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton12.Name = "myFlatButton12";
            this.myFlatButton12.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton12.TabIndex = 23;
            this.myFlatButton12.Tag = "sys_note";
            this.myFlatButton12.Text = "工作日志";
            this.myFlatButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton12.UseVisualStyleBackColor = false;
            this.myFlatButton12.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton14
            // 
            this.myFlatButton14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton14.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton14.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton14.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton14.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton14.Image")));
            this.myFlatButton14.ImageHeight = 48;
            this.myFlatButton14.ImageWidth = 50;
            this.myFlatButton14.Location = new System.Drawing.Point(334, 20);
            this.myFlatButton14.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton14.Name = "myFlatButton14";
            this.myFlatButton14.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton14.TabIndex = 22;
            this.myFlatButton14.Tag = "sys_approve";
            this.myFlatButton14.Text = "工作审批";
            this.myFlatButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton14.UseVisualStyleBackColor = false;
            this.myFlatButton14.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_4
            // 
            this.Btn_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_4.BackColor = System.Drawing.Color.Transparent;
            this.Btn_4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_4.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_4.Image = ((System.Drawing.Image)(resources.GetObject("Btn_4.Image")));
            this.Btn_4.ImageHeight = 48;
            this.Btn_4.ImageWidth = 48;
            this.Btn_4.Location = new System.Drawing.Point(182, 140);
            this.Btn_4.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_4.Name = "Btn_4";
            this.Btn_4.Size = new System.Drawing.Size(92, 80);
            this.Btn_4.TabIndex = 19;
            this.Btn_4.Tag = "INCOME_FACT";
            this.Btn_4.Text = "部门核算";
            this.Btn_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_4.UseVisualStyleBackColor = false;
            this.Btn_4.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_5
            // 
            this.Btn_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_5.BackColor = System.Drawing.Color.Transparent;
            this.Btn_5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_5.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_5.Image = ((System.Drawing.Image)(resources.GetObject("Btn_5.Image")));
            this.Btn_5.ImageHeight = 48;
            this.Btn_5.ImageWidth = 48;
            this.Btn_5.Location = new System.Drawing.Point(334, 140);
            this.Btn_5.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_5.Name = "Btn_5";
            this.Btn_5.Size = new System.Drawing.Size(92, 80);
            this.Btn_5.TabIndex = 17;
            this.Btn_5.Tag = "INCOME_ENTRY";
            this.Btn_5.Text = "台帐录入";
            this.Btn_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_5.UseVisualStyleBackColor = false;
            this.Btn_5.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_6
            // 
            this.Btn_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_6.BackColor = System.Drawing.Color.Transparent;
            this.Btn_6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_6.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_6.Image = ((System.Drawing.Image)(resources.GetObject("Btn_6.Image")));
            this.Btn_6.ImageHeight = 48;
            this.Btn_6.ImageWidth = 48;
            this.Btn_6.Location = new System.Drawing.Point(486, 140);
            this.Btn_6.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_6.Name = "Btn_6";
            this.Btn_6.Size = new System.Drawing.Size(92, 80);
            this.Btn_6.TabIndex = 15;
            this.Btn_6.Tag = "INCOME_CHECK";
            this.Btn_6.Text = "审核管理";
            this.Btn_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_6.UseVisualStyleBackColor = false;
            this.Btn_6.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton16
            // 
            this.myFlatButton16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton16.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton16.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton16.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton16.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton16.Image")));
            this.myFlatButton16.ImageHeight = 48;
            this.myFlatButton16.ImageWidth = 48;
            this.myFlatButton16.Location = new System.Drawing.Point(638, 140);
            this.myFlatButton16.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton16.Name = "myFlatButton16";
            this.myFlatButton16.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton16.TabIndex = 26;
            this.myFlatButton16.Tag = "INCOME_GROUP";
            this.myFlatButton16.Text = "分组管理";
            this.myFlatButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton16.UseVisualStyleBackColor = false;
            this.myFlatButton16.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton20
            // 
            this.myFlatButton20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton20.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton20.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton20.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton20.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton20.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton20.Image")));
            this.myFlatButton20.ImageHeight = 48;
            this.myFlatButton20.ImageWidth = 48;
            this.myFlatButton20.Location = new System.Drawing.Point(790, 140);
            this.myFlatButton20.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton20.Name = "myFlatButton20";
            this.myFlatButton20.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton20.TabIndex = 29;
            this.myFlatButton20.Tag = "INCOME_CONFIRM";
            this.myFlatButton20.Text = "费用类型";
            this.myFlatButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton20.UseVisualStyleBackColor = false;
            this.myFlatButton20.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton13
            // 
            this.myFlatButton13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton13.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton13.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton13.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton13.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton13.Image")));
            this.myFlatButton13.ImageHeight = 48;
            this.myFlatButton13.ImageWidth = 48;
            this.myFlatButton13.Location = new System.Drawing.Point(30, 260);
            this.myFlatButton13.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton13.Name = "myFlatButton13";
            this.myFlatButton13.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton13.TabIndex = 30;
            this.myFlatButton13.Tag = "INCOME_ANALYSIS";
            this.myFlatButton13.Text = "统计分析";
            this.myFlatButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton13.UseVisualStyleBackColor = false;
            this.myFlatButton13.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton15
            // 
            this.myFlatButton15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton15.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton15.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton15.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton15.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton15.Image")));
            this.myFlatButton15.ImageHeight = 48;
            this.myFlatButton15.ImageWidth = 48;
            this.myFlatButton15.Location = new System.Drawing.Point(182, 260);
            this.myFlatButton15.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton15.Name = "myFlatButton15";
            this.myFlatButton15.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton15.TabIndex = 27;
            this.myFlatButton15.Tag = "INPUT_LIST";
            this.myFlatButton15.Text = "导出报表";
            this.myFlatButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton15.UseVisualStyleBackColor = false;
            this.myFlatButton15.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton18
            // 
            this.myFlatButton18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton18.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton18.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton18.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton18.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton18.Image")));
            this.myFlatButton18.ImageHeight = 48;
            this.myFlatButton18.ImageWidth = 48;
            this.myFlatButton18.Location = new System.Drawing.Point(334, 260);
            this.myFlatButton18.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton18.Name = "myFlatButton18";
            this.myFlatButton18.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton18.TabIndex = 13;
            this.myFlatButton18.Tag = "INPUT_TEMPLATE";
            this.myFlatButton18.Text = "导入模板维护";
            this.myFlatButton18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton18.UseVisualStyleBackColor = false;
            this.myFlatButton18.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // myFlatButton19
            // 
            this.myFlatButton19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.myFlatButton19.BackColor = System.Drawing.Color.Transparent;
            this.myFlatButton19.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.myFlatButton19.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.myFlatButton19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.myFlatButton19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myFlatButton19.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFlatButton19.Image = ((System.Drawing.Image)(resources.GetObject("myFlatButton19.Image")));
            this.myFlatButton19.ImageHeight = 48;
            this.myFlatButton19.ImageWidth = 48;
            this.myFlatButton19.Location = new System.Drawing.Point(486, 260);
            this.myFlatButton19.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.myFlatButton19.Name = "myFlatButton19";
            this.myFlatButton19.Size = new System.Drawing.Size(92, 80);
            this.myFlatButton19.TabIndex = 14;
            this.myFlatButton19.Tag = "INPUT_FACT";
            this.myFlatButton19.Text = "导入实报";
            this.myFlatButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.myFlatButton19.UseVisualStyleBackColor = false;
            this.myFlatButton19.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_7
            // 
            this.Btn_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_7.BackColor = System.Drawing.Color.Transparent;
            this.Btn_7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_7.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_7.Image = ((System.Drawing.Image)(resources.GetObject("Btn_7.Image")));
            this.Btn_7.ImageHeight = 48;
            this.Btn_7.ImageWidth = 48;
            this.Btn_7.Location = new System.Drawing.Point(638, 260);
            this.Btn_7.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_7.Name = "Btn_7";
            this.Btn_7.Size = new System.Drawing.Size(92, 80);
            this.Btn_7.TabIndex = 18;
            this.Btn_7.Tag = "INCOME_COUNT";
            this.Btn_7.Text = "业绩统计";
            this.Btn_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_7.UseVisualStyleBackColor = false;
            this.Btn_7.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_9
            // 
            this.Btn_9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_9.BackColor = System.Drawing.Color.Transparent;
            this.Btn_9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_9.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_9.Image = ((System.Drawing.Image)(resources.GetObject("Btn_9.Image")));
            this.Btn_9.ImageHeight = 48;
            this.Btn_9.ImageWidth = 48;
            this.Btn_9.Location = new System.Drawing.Point(790, 260);
            this.Btn_9.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_9.Name = "Btn_9";
            this.Btn_9.Size = new System.Drawing.Size(92, 80);
            this.Btn_9.TabIndex = 16;
            this.Btn_9.Tag = "INCOME_QUERY";
            this.Btn_9.Text = "台帐查询";
            this.Btn_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_9.UseVisualStyleBackColor = false;
            this.Btn_9.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // FrmCsProfit
            // 
            this.FrmCsProfit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FrmCsProfit.BackColor = System.Drawing.Color.Transparent;
            this.FrmCsProfit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.FrmCsProfit.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.FrmCsProfit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.FrmCsProfit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrmCsProfit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FrmCsProfit.Image = ((System.Drawing.Image)(resources.GetObject("FrmCsProfit.Image")));
            this.FrmCsProfit.ImageHeight = 48;
            this.FrmCsProfit.ImageWidth = 48;
            this.FrmCsProfit.Location = new System.Drawing.Point(486, 20);
            this.FrmCsProfit.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.FrmCsProfit.Name = "FrmCsProfit";
            this.FrmCsProfit.Size = new System.Drawing.Size(92, 80);
            this.FrmCsProfit.TabIndex = 32;
            this.FrmCsProfit.Tag = "FrmCsProfit";
            this.FrmCsProfit.Text = "利润分配";
            this.FrmCsProfit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FrmCsProfit.UseVisualStyleBackColor = false;
            this.FrmCsProfit.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_1
            // 
            this.Btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_1.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_1.Image")));
            this.Btn_1.ImageHeight = 48;
            this.Btn_1.ImageWidth = 48;
            this.Btn_1.Location = new System.Drawing.Point(638, 20);
            this.Btn_1.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_1.Name = "Btn_1";
            this.Btn_1.Size = new System.Drawing.Size(92, 80);
            this.Btn_1.TabIndex = 31;
            this.Btn_1.Tag = "INCOME_PING";
            this.Btn_1.Text = "资金流转";
            this.Btn_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_1.UseVisualStyleBackColor = false;
            this.Btn_1.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_2
            // 
            this.Btn_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_2.BackColor = System.Drawing.Color.Transparent;
            this.Btn_2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_2.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_2.Image")));
            this.Btn_2.ImageHeight = 48;
            this.Btn_2.ImageWidth = 48;
            this.Btn_2.Location = new System.Drawing.Point(790, 20);
            this.Btn_2.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_2.Name = "Btn_2";
            this.Btn_2.Size = new System.Drawing.Size(92, 80);
            this.Btn_2.TabIndex = 34;
            this.Btn_2.Tag = "INCOME_FUND";
            this.Btn_2.Text = "资金上缴";
            this.Btn_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_2.UseVisualStyleBackColor = false;
            this.Btn_2.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_3
            // 
            this.Btn_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_3.BackColor = System.Drawing.Color.Transparent;
            this.Btn_3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_3.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_3.Image = ((System.Drawing.Image)(resources.GetObject("Btn_3.Image")));
            this.Btn_3.ImageHeight = 48;
            this.Btn_3.ImageWidth = 48;
            this.Btn_3.Location = new System.Drawing.Point(30, 140);
            this.Btn_3.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_3.Name = "Btn_3";
            this.Btn_3.Size = new System.Drawing.Size(92, 80);
            this.Btn_3.TabIndex = 33;
            this.Btn_3.Tag = "INCOME_REPAIR";
            this.Btn_3.Text = "返款计算";
            this.Btn_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_3.UseVisualStyleBackColor = false;
            this.Btn_3.Click += new System.EventHandler(this.ButtonItem_Click);
            // 
            // Btn_YC
            // 
            this.Btn_YC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_YC.BackColor = System.Drawing.Color.Transparent;
            this.Btn_YC.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_YC.BaseColorEnd = System.Drawing.Color.LightSteelBlue;
            this.Btn_YC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(162)))), ((int)(((byte)(199)))));
            this.Btn_YC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_YC.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_YC.Image = ((System.Drawing.Image)(resources.GetObject("Btn_YC.Image")));
            this.Btn_YC.ImageHeight = 48;
            this.Btn_YC.ImageWidth = 48;
            this.Btn_YC.Location = new System.Drawing.Point(30, 380);
            this.Btn_YC.Margin = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.Btn_YC.Name = "Btn_YC";
            this.Btn_YC.Size = new System.Drawing.Size(92, 80);
            this.Btn_YC.TabIndex = 28;
            this.Btn_YC.Tag = "SYSTEM_TDATA";
            this.Btn_YC.Text = "接口数据管理";
            this.Btn_YC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_YC.UseVisualStyleBackColor = false;
            this.Btn_YC.Click += new System.EventHandler(this.Btn_YC_Click);
            // 
            // UserFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Pic_Line);
            this.Controls.Add(this.myFlatButton21);
            this.Controls.Add(this.myFlatButton9);
            this.Controls.Add(this.myFlatButton8);
            this.Controls.Add(this.myFlatButton7);
            this.Controls.Add(this.myFlatButton6);
            this.Controls.Add(this.myFlatButton5);
            this.Controls.Add(this.myFlatButton4);
            this.Controls.Add(this.myFlatButton3);
            this.Controls.Add(this.myFlatButton11);
            this.Controls.Add(this.myFlatButton2);
            this.Controls.Add(this.myFlatButton17);
            this.Controls.Add(this.myFlatButton10);
            this.Controls.Add(this.Lbl_0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.MyFlowButtons);
            this.Name = "UserFee";
            this.Size = new System.Drawing.Size(1294, 642);
            this.Load += new System.EventHandler(this.UserFee_Load);
            this.MyFlowButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Line)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private FlowLayoutPanel MyFlowButtons;
		private PictureBox pictureBox1;
		private Label label1;
		private MyControls.MyFlatButton Lbl_0;
		private MyControls.MyFlatButton myFlatButton2;
		private MyControls.MyFlatButton myFlatButton3;
		private MyControls.MyFlatButton myFlatButton4;
		private MyControls.MyFlatButton myFlatButton5;
		private MyControls.MyFlatButton myFlatButton6;
		private MyControls.MyFlatButton myFlatButton7;
		private MyControls.MyFlatButton myFlatButton8;
		private MyControls.MyFlatButton myFlatButton9;
		private MyControls.MyFlatButton myFlatButton10;
		private MyControls.MyFlatButton myFlatButton11;
		private MyControls.MyFlatButton myFlatButton17;
		private MyControls.MyFlatButton myFlatButton21;
		private MyControls.MyFlatButton Btn_0;
		private MyControls.MyFlatButton myFlatButton12;
		private MyControls.MyFlatButton myFlatButton14;
		private MyControls.MyFlatButton Btn_4;
		private MyControls.MyFlatButton Btn_5;
		private MyControls.MyFlatButton Btn_6;
		private MyControls.MyFlatButton myFlatButton16;
		private MyControls.MyFlatButton myFlatButton20;
		private MyControls.MyFlatButton myFlatButton13;
		private MyControls.MyFlatButton myFlatButton15;
		private MyControls.MyFlatButton myFlatButton18;
		private MyControls.MyFlatButton myFlatButton19;
		private MyControls.MyFlatButton Btn_7;
		private MyControls.MyFlatButton Btn_9;
		private PictureBox Pic_Line;
		private MyControls.MyFlatButton FrmCsProfit;
		private MyControls.MyFlatButton Btn_1;
		private MyControls.MyFlatButton Btn_2;
		private MyControls.MyFlatButton Btn_3;
		private MyControls.MyFlatButton Btn_YC;
	}
}
