/*
 * Continues the form's layout by placing right-aligned caption labels beside lookup boxes in rows
 * 20 pixels apart, wiring their focus and selection handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Web;

using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms.VisualStyles;

namespace customs.customsmanage
{
    /// <summary>
    /// 通关查补录单窗口类
    /// </summary>
    public partial class FrmChecCustoms : FrmBase
    {
        #region 窗口
        /// <summary>
        /// NoInlining keeps this step a separate method, so the JIT never folds it into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart4()
        {
            this.DclcusFlag.Enter += new System.EventHandler(this.Combox_Enter);
            this.DclcusFlag.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel18
            // 
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel18.ForeColor = System.Drawing.Color.Black;
            this.myLabel18.Location = new System.Drawing.Point(606, 244);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.ShowBordColor = false;
            this.myLabel18.Size = new System.Drawing.Size(58, 21);
            this.myLabel18.TabIndex = 6;
            this.myLabel18.Text = "申报类型";
            this.myLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DclcusTypeCd
            // 
            this.DclcusTypeCd.BackColor = System.Drawing.Color.White;
            this.DclcusTypeCd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DclcusTypeCd.DisplayField = "CODETS";
            this.DclcusTypeCd.Dt = null;
            this.DclcusTypeCd.IsExists = false;
            this.DclcusTypeCd.Location = new System.Drawing.Point(663, 244);
            this.DclcusTypeCd.Name = "DclcusTypeCd";
            this.DclcusTypeCd.Number = false;
            this.DclcusTypeCd.PopAutosize = false;
            this.DclcusTypeCd.SetColName = "CODE";
            this.DclcusTypeCd.SetFilterCol = "CODE";
            this.DclcusTypeCd.Size = new System.Drawing.Size(72, 21);
            this.DclcusTypeCd.TabIndex = 300;
            this.DclcusTypeCd.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.DclcusTypeCd_AfterSelector);
            this.DclcusTypeCd.Enter += new System.EventHandler(this.Combox_Enter);
            this.DclcusTypeCd.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel19
            // 
            this.myLabel19.BackColor = System.Drawing.Color.Transparent;
            this.myLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel19.ForeColor = System.Drawing.Color.Black;
            this.myLabel19.Location = new System.Drawing.Point(734, 244);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.ShowBordColor = false;
            this.myLabel19.Size = new System.Drawing.Size(231, 21);
            this.myLabel19.TabIndex = 6;
            this.myLabel19.Text = "报关单类型";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DecType
            // 
            this.DecType.BackColor = System.Drawing.Color.White;
            this.DecType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DecType.DisplayField = "CODETS";
            this.DecType.Dt = null;
            this.DecType.IsExists = false;
            this.DecType.Location = new System.Drawing.Point(964, 244);
            this.DecType.Name = "DecType";
            this.DecType.Number = false;
            this.DecType.PopAutosize = true;
            this.DecType.SetColName = "CODE";
            this.DecType.SetFilterCol = "CODE";
            this.DecType.Size = new System.Drawing.Size(176, 21);
            this.DecType.TabIndex = 310;
            this.DecType.Enter += new System.EventHandler(this.Combox_Enter);
            this.DecType.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel22
            // 
            this.myLabel22.BackColor = System.Drawing.Color.Transparent;
            this.myLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel22.ForeColor = System.Drawing.Color.Black;
            this.myLabel22.Location = new System.Drawing.Point(8, 264);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.ShowBordColor = false;
            this.myLabel22.Size = new System.Drawing.Size(229, 21);
            this.myLabel22.TabIndex = 6;
            this.myLabel22.Text = "报关单编号";
            this.myLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EntryNo
            // 
            this.EntryNo.BackColor = System.Drawing.Color.White;
            this.EntryNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntryNo.DisplayField = "CODETS";
            this.EntryNo.Dt = null;
            this.EntryNo.IsExists = true;
            this.EntryNo.Location = new System.Drawing.Point(236, 264);
            this.EntryNo.Name = "EntryNo";
            this.EntryNo.Number = false;
            this.EntryNo.PopAutosize = true;
            this.EntryNo.SetColName = "CODE";
            this.EntryNo.SetFilterCol = "CODE";
            this.EntryNo.Size = new System.Drawing.Size(112, 21);
            this.EntryNo.TabIndex = 310;
            this.EntryNo.TabStop = false;
            this.EntryNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.EntryNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel24
            // 
            this.myLabel24.BackColor = System.Drawing.Color.Transparent;
            this.myLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel24.ForeColor = System.Drawing.Color.Black;
            this.myLabel24.Location = new System.Drawing.Point(347, 264);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.ShowBordColor = false;
            this.myLabel24.Size = new System.Drawing.Size(260, 21);
            this.myLabel24.TabIndex = 6;
            this.myLabel24.Text = "修改报关单编号";
            this.myLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CorrentryDcletpsNo
            // 
            this.CorrentryDcletpsNo.AccessibleDescription = "";
            this.CorrentryDcletpsNo.BackColor = System.Drawing.Color.White;
            this.CorrentryDcletpsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrentryDcletpsNo.DisplayField = "CODETS";
            this.CorrentryDcletpsNo.Dt = null;
            this.CorrentryDcletpsNo.IsExists = true;
            this.CorrentryDcletpsNo.Location = new System.Drawing.Point(606, 264);
            this.CorrentryDcletpsNo.Name = "CorrentryDcletpsNo";
            this.CorrentryDcletpsNo.Number = false;
            this.CorrentryDcletpsNo.PopAutosize = true;
            this.CorrentryDcletpsNo.SetColName = "CODE";
            this.CorrentryDcletpsNo.SetFilterCol = "CODE";
            this.CorrentryDcletpsNo.Size = new System.Drawing.Size(129, 21);
            this.CorrentryDcletpsNo.TabIndex = 311;
            this.CorrentryDcletpsNo.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.CorrentryDcletpsNo_AfterSelector);
            this.CorrentryDcletpsNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.CorrentryDcletpsNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel26
            // 
            this.myLabel26.BackColor = System.Drawing.Color.Transparent;
            this.myLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel26.ForeColor = System.Drawing.Color.Black;
            this.myLabel26.Location = new System.Drawing.Point(734, 264);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.ShowBordColor = false;
            this.myLabel26.Size = new System.Drawing.Size(231, 21);
            this.myLabel26.TabIndex = 6;
            this.myLabel26.Text = "修改后报关单统一编号";
            this.myLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CorrentryDcletpssccd
            // 
            this.CorrentryDcletpssccd.AccessibleDescription = "";
            this.CorrentryDcletpssccd.BackColor = System.Drawing.Color.White;
            this.CorrentryDcletpssccd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrentryDcletpssccd.DisplayField = "CODETS";
            this.CorrentryDcletpssccd.Dt = null;
            this.CorrentryDcletpssccd.IsExists = true;
            this.CorrentryDcletpssccd.Location = new System.Drawing.Point(964, 264);
            this.CorrentryDcletpssccd.Name = "CorrentryDcletpssccd";
            this.CorrentryDcletpssccd.Number = false;
            this.CorrentryDcletpssccd.PopAutosize = true;
            this.CorrentryDcletpssccd.SetColName = "CODE";
            this.CorrentryDcletpssccd.SetFilterCol = "CODE";
            this.CorrentryDcletpssccd.Size = new System.Drawing.Size(176, 21);
            this.CorrentryDcletpssccd.TabIndex = 312;
            this.CorrentryDcletpssccd.TabStop = false;
            this.CorrentryDcletpssccd.Enter += new System.EventHandler(this.Combox_Enter);
            this.CorrentryDcletpssccd.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel28
            // 
            this.myLabel28.BackColor = System.Drawing.Color.Transparent;
            this.myLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel28.ForeColor = System.Drawing.Color.Black;
            this.myLabel28.Location = new System.Drawing.Point(8, 284);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.ShowBordColor = false;
            this.myLabel28.Size = new System.Drawing.Size(229, 21);
            this.myLabel28.TabIndex = 6;
            this.myLabel28.Text = "修改后申报单位";
            this.myLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CorrentryDcletpsNm
            // 
            this.CorrentryDcletpsNm.AccessibleDescription = "";
            this.CorrentryDcletpsNm.BackColor = System.Drawing.Color.White;
            this.CorrentryDcletpsNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrentryDcletpsNm.DisplayField = "CODETS";
            this.CorrentryDcletpsNm.Dt = null;
            this.CorrentryDcletpsNm.IsExists = true;
            this.CorrentryDcletpsNm.Location = new System.Drawing.Point(236, 284);
            this.CorrentryDcletpsNm.Name = "CorrentryDcletpsNm";
            this.CorrentryDcletpsNm.Number = false;
            this.CorrentryDcletpsNm.PopAutosize = true;
            this.CorrentryDcletpsNm.SetColName = "CODE";
            this.CorrentryDcletpsNm.SetFilterCol = "CODE";
            this.CorrentryDcletpsNm.Size = new System.Drawing.Size(904, 21);
            this.CorrentryDcletpsNm.TabIndex = 320;
            this.CorrentryDcletpsNm.Enter += new System.EventHandler(this.Combox_Enter);
            this.CorrentryDcletpsNm.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel29
            // 
            this.myLabel29.BackColor = System.Drawing.Color.Transparent;
            this.myLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel29.ForeColor = System.Drawing.Color.Black;
            this.myLabel29.Location = new System.Drawing.Point(8, 304);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.ShowBordColor = false;
            this.myLabel29.Size = new System.Drawing.Size(229, 21);
            this.myLabel29.TabIndex = 6;
            this.myLabel29.Text = "修改前海关编号";
            this.myLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel30
            // 
            this.myLabel30.BackColor = System.Drawing.Color.Transparent;
            this.myLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel30.ForeColor = System.Drawing.Color.Black;
            this.myLabel30.Location = new System.Drawing.Point(8, 324);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.ShowBordColor = false;
            this.myLabel30.Size = new System.Drawing.Size(229, 21);
            this.myLabel30.TabIndex = 6;
            this.myLabel30.Text = "修改前回执报关备案编号";
            this.myLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel31
            // 
            this.myLabel31.BackColor = System.Drawing.Color.Transparent;
            this.myLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel31.ForeColor = System.Drawing.Color.Black;
            this.myLabel31.Location = new System.Drawing.Point(8, 344);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.ShowBordColor = false;
            this.myLabel31.Size = new System.Drawing.Size(229, 21);
            this.myLabel31.TabIndex = 6;
            this.myLabel31.Text = "修改前投单回执报关编号";
            this.myLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel32
            // 
            this.myLabel32.BackColor = System.Drawing.Color.Transparent;
            this.myLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel32.ForeColor = System.Drawing.Color.Black;
            this.myLabel32.Location = new System.Drawing.Point(8, 364);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.ShowBordColor = false;
            this.myLabel32.Size = new System.Drawing.Size(229, 21);
            this.myLabel32.TabIndex = 6;
            this.myLabel32.Text = "修改前回执投单统一编号";
            this.myLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel33
            // 
            this.myLabel33.BackColor = System.Drawing.Color.Transparent;
            this.myLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel33.ForeColor = System.Drawing.Color.Black;
            this.myLabel33.Location = new System.Drawing.Point(8, 384);
            this.myLabel33.Name = "myLabel33";
            this.myLabel33.ShowBordColor = false;
            this.myLabel33.Size = new System.Drawing.Size(229, 21);
            this.myLabel33.TabIndex = 6;
            this.myLabel33.Text = "报关备注";
            this.myLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel34
            // 
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel34.ForeColor = System.Drawing.Color.Black;
            this.myLabel34.Location = new System.Drawing.Point(8, 404);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.ShowBordColor = false;
            this.myLabel34.Size = new System.Drawing.Size(229, 21);
            this.myLabel34.TabIndex = 6;
            this.myLabel34.Text = "回执备注";
            this.myLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customsno
            // 
            this.customsno.AccessibleDescription = "customsno";
            this.customsno.BackColor = System.Drawing.Color.White;
            this.customsno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customsno.DisplayField = "CODETS";
            this.customsno.Dt = null;
            this.customsno.IsExists = true;
            this.customsno.Location = new System.Drawing.Point(236, 304);
            this.customsno.Name = "customsno";
            this.customsno.Number = false;
            this.customsno.PopAutosize = true;
            this.customsno.SetColName = "CODE";
            this.customsno.SetFilterCol = "CODE";
            this.customsno.Size = new System.Drawing.Size(112, 21);
            this.customsno.TabIndex = 330;
            this.customsno.TabStop = false;
            this.customsno.Enter += new System.EventHandler(this.Combox_Enter);
            this.customsno.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel35
            // 
            this.myLabel35.BackColor = System.Drawing.Color.Transparent;
            this.myLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel35.ForeColor = System.Drawing.Color.Black;
            this.myLabel35.Location = new System.Drawing.Point(347, 304);
            this.myLabel35.Name = "myLabel35";
            this.myLabel35.ShowBordColor = false;
            this.myLabel35.Size = new System.Drawing.Size(260, 21);
            this.myLabel35.TabIndex = 6;
            this.myLabel35.Text = "修改前投单回执报关编号";
            this.myLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RltinvtNo
            // 
            this.RltinvtNo.AccessibleDescription = "";
            this.RltinvtNo.BackColor = System.Drawing.Color.White;
            this.RltinvtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltinvtNo.DisplayField = "CODETS";
            this.RltinvtNo.Dt = null;
            this.RltinvtNo.IsExists = true;
            this.RltinvtNo.Location = new System.Drawing.Point(606, 304);
            this.RltinvtNo.Name = "RltinvtNo";
            this.RltinvtNo.Number = false;
            this.RltinvtNo.PopAutosize = true;
            this.RltinvtNo.SetColName = "CODE";
            this.RltinvtNo.SetFilterCol = "CODE";
            this.RltinvtNo.Size = new System.Drawing.Size(129, 21);
            this.RltinvtNo.TabIndex = 340;
            this.RltinvtNo.TabStop = false;
            this.RltinvtNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltinvtNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel36
            // 
            this.myLabel36.BackColor = System.Drawing.Color.Transparent;
            this.myLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel36.ForeColor = System.Drawing.Color.Black;
            this.myLabel36.Location = new System.Drawing.Point(734, 304);
            this.myLabel36.Name = "myLabel36";
            this.myLabel36.ShowBordColor = false;
            this.myLabel36.Size = new System.Drawing.Size(231, 21);
            this.myLabel36.TabIndex = 6;
            this.myLabel36.Text = "修改前回执投单统一编号";
            this.myLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RltputrecNo
            // 
            this.RltputrecNo.AccessibleDescription = "";
            this.RltputrecNo.BackColor = System.Drawing.Color.White;
            this.RltputrecNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltputrecNo.DisplayField = "CODETS";
            this.RltputrecNo.Dt = null;
            this.RltputrecNo.IsExists = true;
            this.RltputrecNo.Location = new System.Drawing.Point(964, 304);
            this.RltputrecNo.Name = "RltputrecNo";
            this.RltputrecNo.Number = false;
            this.RltputrecNo.PopAutosize = true;
            this.RltputrecNo.SetColName = "CODE";
            this.RltputrecNo.SetFilterCol = "CODE";
            this.RltputrecNo.Size = new System.Drawing.Size(176, 21);
            this.RltputrecNo.TabIndex = 350;
            this.RltputrecNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltputrecNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // RltentryRcvgdetpsNo
            // 
            this.RltentryRcvgdetpsNo.AccessibleDescription = "";
            this.RltentryRcvgdetpsNo.BackColor = System.Drawing.Color.White;
            this.RltentryRcvgdetpsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryRcvgdetpsNo.DisplayField = "CODETS";
            this.RltentryRcvgdetpsNo.Dt = null;
            this.RltentryRcvgdetpsNo.IsExists = true;
            this.RltentryRcvgdetpsNo.Location = new System.Drawing.Point(236, 344);
            this.RltentryRcvgdetpsNo.Name = "RltentryRcvgdetpsNo";
            this.RltentryRcvgdetpsNo.Number = false;
            this.RltentryRcvgdetpsNo.PopAutosize = true;
            this.RltentryRcvgdetpsNo.SetColName = "CODE";
            this.RltentryRcvgdetpsNo.SetFilterCol = "CODE";
            this.RltentryRcvgdetpsNo.Size = new System.Drawing.Size(112, 21);
            this.RltentryRcvgdetpsNo.TabIndex = 390;
            this.RltentryRcvgdetpsNo.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.RltentryRcvgdetpsNo_AfterSelector);
            this.RltentryRcvgdetpsNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryRcvgdetpsNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel37
            // 
            this.myLabel37.BackColor = System.Drawing.Color.Transparent;
            this.myLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel37.ForeColor = System.Drawing.Color.Black;
            this.myLabel37.Location = new System.Drawing.Point(347, 324);
            this.myLabel37.Name = "myLabel37";
            this.myLabel37.ShowBordColor = false;
            this.myLabel37.Size = new System.Drawing.Size(260, 21);
            this.myLabel37.TabIndex = 6;
            this.myLabel37.Text = "修改前回执报关统一编号";
            this.myLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RltentryRvsngdetpssccd
            // 
            this.RltentryRvsngdetpssccd.AccessibleDescription = "";
            this.RltentryRvsngdetpssccd.BackColor = System.Drawing.Color.White;
            this.RltentryRvsngdetpssccd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryRvsngdetpssccd.DisplayField = "CODETS";
            this.RltentryRvsngdetpssccd.Dt = null;
            this.RltentryRvsngdetpssccd.IsExists = true;
            this.RltentryRvsngdetpssccd.Location = new System.Drawing.Point(606, 344);
            this.RltentryRvsngdetpssccd.Name = "RltentryRvsngdetpssccd";
            this.RltentryRvsngdetpssccd.Number = false;
            this.RltentryRvsngdetpssccd.PopAutosize = true;
            this.RltentryRvsngdetpssccd.SetColName = "CODE";
            this.RltentryRvsngdetpssccd.SetFilterCol = "CODE";
            this.RltentryRvsngdetpssccd.Size = new System.Drawing.Size(129, 21);
            this.RltentryRvsngdetpssccd.TabIndex = 410;
            this.RltentryRvsngdetpssccd.TabStop = false;
            this.RltentryRvsngdetpssccd.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryRvsngdetpssccd.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel38
            // 
            this.myLabel38.BackColor = System.Drawing.Color.Transparent;
            this.myLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel38.ForeColor = System.Drawing.Color.Black;
            this.myLabel38.Location = new System.Drawing.Point(734, 324);
            this.myLabel38.Name = "myLabel38";
            this.myLabel38.ShowBordColor = false;
            this.myLabel38.Size = new System.Drawing.Size(231, 21);
            this.myLabel38.TabIndex = 6;
            this.myLabel38.Text = "修改前回执报关统一编号";
            this.myLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RltentryRcvgdetpsNm
            // 
            this.RltentryRcvgdetpsNm.AccessibleDescription = "";
            this.RltentryRcvgdetpsNm.BackColor = System.Drawing.Color.White;
            this.RltentryRcvgdetpsNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryRcvgdetpsNm.DisplayField = "CODETS";
            this.RltentryRcvgdetpsNm.Dt = null;
            this.RltentryRcvgdetpsNm.IsExists = true;
            this.RltentryRcvgdetpsNm.Location = new System.Drawing.Point(964, 344);
            this.RltentryRcvgdetpsNm.Name = "RltentryRcvgdetpsNm";
            this.RltentryRcvgdetpsNm.Number = false;
            this.RltentryRcvgdetpsNm.PopAutosize = true;
            this.RltentryRcvgdetpsNm.SetColName = "CODE";
            this.RltentryRcvgdetpsNm.SetFilterCol = "CODE";
            this.RltentryRcvgdetpsNm.Size = new System.Drawing.Size(176, 21);
            this.RltentryRcvgdetpsNm.TabIndex = 410;
            this.RltentryRcvgdetpsNm.TabStop = false;
            this.RltentryRcvgdetpsNm.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryRcvgdetpsNm.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // RltentryBizopetsNo
            // 
            this.RltentryBizopetsNo.AccessibleDescription = "";
            this.RltentryBizopetsNo.BackColor = System.Drawing.Color.White;
            this.RltentryBizopetsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryBizopetsNo.DisplayField = "CODETS";
            this.RltentryBizopetsNo.Dt = null;
            this.RltentryBizopetsNo.IsExists = true;
            this.RltentryBizopetsNo.Location = new System.Drawing.Point(236, 324);
            this.RltentryBizopetsNo.Name = "RltentryBizopetsNo";
            this.RltentryBizopetsNo.Number = false;
            this.RltentryBizopetsNo.PopAutosize = true;
            this.RltentryBizopetsNo.SetColName = "CODE";
            this.RltentryBizopetsNo.SetFilterCol = "CODE";
            this.RltentryBizopetsNo.Size = new System.Drawing.Size(112, 21);
            this.RltentryBizopetsNo.TabIndex = 360;
            this.RltentryBizopetsNo.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.RltentryBizopetsNo_AfterSelector);
            this.RltentryBizopetsNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryBizopetsNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel39
            // 
            this.myLabel39.BackColor = System.Drawing.Color.Transparent;
            this.myLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel39.ForeColor = System.Drawing.Color.Black;
            this.myLabel39.Location = new System.Drawing.Point(347, 344);
            this.myLabel39.Name = "myLabel39";
            this.myLabel39.ShowBordColor = false;
            this.myLabel39.Size = new System.Drawing.Size(260, 21);
            this.myLabel39.TabIndex = 6;
            this.myLabel39.Text = "修改前回执报关统一编号";
            this.myLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel40
            // 
            this.myLabel40.BackColor = System.Drawing.Color.Transparent;
            this.myLabel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel40.ForeColor = System.Drawing.Color.Black;
            this.myLabel40.Location = new System.Drawing.Point(734, 344);
            this.myLabel40.Name = "myLabel40";
            this.myLabel40.ShowBordColor = false;
            this.myLabel40.Size = new System.Drawing.Size(231, 21);
            this.myLabel40.TabIndex = 6;
            this.myLabel40.Text = "修改前回执生产简报编号";
            this.myLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RltentryBlzopetpssccd
            // 
            this.RltentryBlzopetpssccd.AccessibleDescription = "RltentryBlzopetpssccd";
            this.RltentryBlzopetpssccd.BackColor = System.Drawing.Color.White;
            this.RltentryBlzopetpssccd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryBlzopetpssccd.DisplayField = "CODETS";
            this.RltentryBlzopetpssccd.Dt = null;
            this.RltentryBlzopetpssccd.IsExists = true;
            this.RltentryBlzopetpssccd.Location = new System.Drawing.Point(606, 324);
            this.RltentryBlzopetpssccd.Name = "RltentryBlzopetpssccd";
            this.RltentryBlzopetpssccd.Number = false;
            this.RltentryBlzopetpssccd.PopAutosize = true;
            this.RltentryBlzopetpssccd.SetColName = "CODE";
            this.RltentryBlzopetpssccd.SetFilterCol = "CODE";
            this.RltentryBlzopetpssccd.Size = new System.Drawing.Size(129, 21);
            this.RltentryBlzopetpssccd.TabIndex = 370;
            this.RltentryBlzopetpssccd.TabStop = false;
            this.RltentryBlzopetpssccd.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryBlzopetpssccd.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // RltentryBizopetsNm
            // 
            this.RltentryBizopetsNm.AccessibleDescription = "";
            this.RltentryBizopetsNm.BackColor = System.Drawing.Color.White;
            this.RltentryBizopetsNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryBizopetsNm.DisplayField = "CODETS";
            this.RltentryBizopetsNm.Dt = null;
            this.RltentryBizopetsNm.IsExists = true;
            this.RltentryBizopetsNm.Location = new System.Drawing.Point(964, 324);
            this.RltentryBizopetsNm.Name = "RltentryBizopetsNm";
            this.RltentryBizopetsNm.Number = false;
            this.RltentryBizopetsNm.PopAutosize = true;
            this.RltentryBizopetsNm.SetColName = "CODE";
            this.RltentryBizopetsNm.SetFilterCol = "CODE";
            this.RltentryBizopetsNm.Size = new System.Drawing.Size(176, 21);
            this.RltentryBizopetsNm.TabIndex = 380;
            this.RltentryBizopetsNm.TabStop = false;
            this.RltentryBizopetsNm.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryBizopetsNm.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel60
            // 
            this.myLabel60.BackColor = System.Drawing.Color.Transparent;
            this.myLabel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel60.ForeColor = System.Drawing.Color.Black;
            this.myLabel60.Location = new System.Drawing.Point(347, 364);
            this.myLabel60.Name = "myLabel60";
            this.myLabel60.ShowBordColor = false;
            this.myLabel60.Size = new System.Drawing.Size(260, 21);
            this.myLabel60.TabIndex = 6;
            this.myLabel60.Text = "修改前回执报关统一编号";
            this.myLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myLabel70
            // 
            this.myLabel70.BackColor = System.Drawing.Color.Transparent;
            this.myLabel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel70.ForeColor = System.Drawing.Color.Black;
            this.myLabel70.Location = new System.Drawing.Point(734, 364);
            this.myLabel70.Name = "myLabel70";
            this.myLabel70.ShowBordColor = false;
            this.myLabel70.Size = new System.Drawing.Size(231, 21);
            this.myLabel70.TabIndex = 6;
            this.myLabel70.Text = "修改前回执仓储亚册编号";
            this.myLabel70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RltentryDcletpsNo
            // 
            this.RltentryDcletpsNo.AccessibleDescription = "";
            this.RltentryDcletpsNo.BackColor = System.Drawing.Color.White;
            this.RltentryDcletpsNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryDcletpsNo.DisplayField = "CODETS";
            this.RltentryDcletpsNo.Dt = null;
            this.RltentryDcletpsNo.IsExists = true;
            this.RltentryDcletpsNo.Location = new System.Drawing.Point(236, 364);
            this.RltentryDcletpsNo.Name = "RltentryDcletpsNo";
            this.RltentryDcletpsNo.Number = false;
            this.RltentryDcletpsNo.PopAutosize = true;
            this.RltentryDcletpsNo.SetColName = "CODE";
            this.RltentryDcletpsNo.SetFilterCol = "CODE";
            this.RltentryDcletpsNo.Size = new System.Drawing.Size(112, 21);
            this.RltentryDcletpsNo.TabIndex = 420;
            this.RltentryDcletpsNo.AfterSelector += new MyControls.MyComTextBox.AfterSelectorEventHandler(this.RltentryDcletpsNo_AfterSelector);
            this.RltentryDcletpsNo.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryDcletpsNo.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // RltentryDcletpsNm
            // 
            this.RltentryDcletpsNm.AccessibleDescription = "";
            this.RltentryDcletpsNm.BackColor = System.Drawing.Color.White;
            this.RltentryDcletpsNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryDcletpsNm.DisplayField = "CODETS";
            this.RltentryDcletpsNm.Dt = null;
            this.RltentryDcletpsNm.IsExists = true;
            this.RltentryDcletpsNm.Location = new System.Drawing.Point(964, 364);
            this.RltentryDcletpsNm.Name = "RltentryDcletpsNm";
            this.RltentryDcletpsNm.Number = false;
            this.RltentryDcletpsNm.PopAutosize = true;
            this.RltentryDcletpsNm.SetColName = "CODE";
            this.RltentryDcletpsNm.SetFilterCol = "CODE";
            this.RltentryDcletpsNm.Size = new System.Drawing.Size(176, 21);
            this.RltentryDcletpsNm.TabIndex = 440;
            this.RltentryDcletpsNm.TabStop = false;
            this.RltentryDcletpsNm.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryDcletpsNm.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // RltentryDcletpssccd
            // 
            this.RltentryDcletpssccd.AccessibleDescription = "";
            this.RltentryDcletpssccd.BackColor = System.Drawing.Color.White;
            this.RltentryDcletpssccd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RltentryDcletpssccd.DisplayField = "CODETS";
            this.RltentryDcletpssccd.Dt = null;
            this.RltentryDcletpssccd.IsExists = true;
            this.RltentryDcletpssccd.Location = new System.Drawing.Point(606, 364);
            this.RltentryDcletpssccd.Name = "RltentryDcletpssccd";
            this.RltentryDcletpssccd.Number = false;
            this.RltentryDcletpssccd.PopAutosize = true;
            this.RltentryDcletpssccd.SetColName = "CODE";
            this.RltentryDcletpssccd.SetFilterCol = "CODE";
            this.RltentryDcletpssccd.Size = new System.Drawing.Size(129, 21);
            this.RltentryDcletpssccd.TabIndex = 430;
            this.RltentryDcletpssccd.TabStop = false;
            this.RltentryDcletpssccd.Enter += new System.EventHandler(this.Combox_Enter);
            this.RltentryDcletpssccd.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // InvtdclTime
            // 
            this.InvtdclTime.AccessibleDescription = "";
            this.InvtdclTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InvtdclTime.DisplayField = "CODETS";
            this.InvtdclTime.Dt = null;
            this.InvtdclTime.IsExists = true;
            this.InvtdclTime.Location = new System.Drawing.Point(964, 164);
            this.InvtdclTime.Name = "InvtdclTime";
            this.InvtdclTime.Number = false;
            this.InvtdclTime.PopAutosize = true;
            this.InvtdclTime.SetColName = "CODE";
            this.InvtdclTime.SetFilterCol = "CODE";
            this.InvtdclTime.Size = new System.Drawing.Size(176, 21);
            this.InvtdclTime.TabIndex = 180;
            this.InvtdclTime.TabStop = false;
            this.InvtdclTime.Enter += new System.EventHandler(this.Combox_Enter);
            this.InvtdclTime.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel71
            // 
            this.myLabel71.BackColor = System.Drawing.Color.Transparent;
            this.myLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel71.ForeColor = System.Drawing.Color.Black;
            this.myLabel71.Location = new System.Drawing.Point(347, 384);
            this.myLabel71.Name = "myLabel71";
            this.myLabel71.ShowBordColor = false;
            this.myLabel71.Size = new System.Drawing.Size(260, 21);
            this.myLabel71.TabIndex = 6;
            this.myLabel71.Text = "值班企业编码";
            this.myLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RMK
            // 
            this.RMK.AccessibleDescription = "";
            this.RMK.BackColor = System.Drawing.Color.White;
            this.RMK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RMK.DisplayField = "CODETS";
            this.RMK.Dt = null;
            this.RMK.IsExists = true;
            this.RMK.Location = new System.Drawing.Point(606, 384);
            this.RMK.Name = "RMK";
            this.RMK.Number = false;
            this.RMK.PopAutosize = true;
            this.RMK.SetColName = "CODE";
            this.RMK.SetFilterCol = "CODE";
            this.RMK.Size = new System.Drawing.Size(534, 21);
            this.RMK.TabIndex = 460;
            this.RMK.Enter += new System.EventHandler(this.Combox_Enter);
            this.RMK.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // remarks
            // 
            this.remarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.remarks.DisplayField = "CODETS";
            this.remarks.Dt = null;
            this.remarks.IsExists = true;
            this.remarks.Location = new System.Drawing.Point(236, 404);
            this.remarks.Name = "remarks";
            this.remarks.Number = false;
            this.remarks.PopAutosize = true;
            this.remarks.SetColName = "CODE";
            this.remarks.SetFilterCol = "CODE";
            this.remarks.Size = new System.Drawing.Size(904, 21);
            this.remarks.TabIndex = 470;
            this.remarks.Enter += new System.EventHandler(this.Combox_Enter);
            this.remarks.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel72
            // 
            this.myLabel72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLabel72.BackColor = System.Drawing.Color.Transparent;
            this.myLabel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel72.Location = new System.Drawing.Point(561, 563);
            this.myLabel72.Name = "myLabel72";
            this.myLabel72.ShowBordColor = false;
            this.myLabel72.Size = new System.Drawing.Size(96, 21);
            this.myLabel72.TabIndex = 6;
            this.myLabel72.Text = "海关业务表序号";
            this.myLabel72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Cussortno
            // 
            this.Cussortno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cussortno.BackColor = System.Drawing.Color.Gainsboro;
            this.Cussortno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cussortno.DisplayField = "CODETS";
            this.Cussortno.Dt = null;
            this.Cussortno.IsExists = true;
            this.Cussortno.Location = new System.Drawing.Point(656, 563);
            this.Cussortno.Name = "Cussortno";
            this.Cussortno.Number = false;
            this.Cussortno.PopAutosize = true;
            this.Cussortno.ReadOnly = true;
            this.Cussortno.SetColName = "CODE";
            this.Cussortno.SetFilterCol = "CODE";
            this.Cussortno.Size = new System.Drawing.Size(94, 21);
            this.Cussortno.TabIndex = 510;
            this.Cussortno.Enter += new System.EventHandler(this.Combox_Enter);
            this.Cussortno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.Cussortno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyUp);
            this.Cussortno.Leave += new System.EventHandler(this.Combox_Leav);
            // 
            // myLabel73
            // 
            this.myLabel73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLabel73.BackColor = System.Drawing.Color.Transparent;
            this.myLabel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myLabel73.ForeColor = System.Drawing.Color.Black;
            this.myLabel73.Location = new System.Drawing.Point(749, 563);
            this.myLabel73.Name = "myLabel73";
            this.myLabel73.ShowBordColor = false;
            this.myLabel73.Size = new System.Drawing.Size(95, 21);
            this.myLabel73.TabIndex = 6;
            this.myLabel73.Text = "申请单序号";
            this.myLabel73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ApplytbseqNo
            // 
            this.ApplytbseqNo.AccessibleDescription = "ApplytbseqNo";
            this.ApplytbseqNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ApplytbseqNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ApplytbseqNo.DisplayField = "CODETS";
            this.ApplytbseqNo.Dt = null;
            this.ApplytbseqNo.IsExists = true;
            this.ApplytbseqNo.Location = new System.Drawing.Point(843, 563);
            this.ApplytbseqNo.Name = "ApplytbseqNo";
            this.ApplytbseqNo.Number = false;
            this.ApplytbseqNo.PopAutosize = true;
        }
        #endregion
    }
}
