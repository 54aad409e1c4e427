/*
 * Fills the Excelcol control with the Excel column headers the export form offers, each paired
 * with a numeric code. GetExcelCol builds a two-column string DataTable and adds one row per
 * header in array order, with codes counting up from 1. It then appends one blank row and binds
 * the table, so the header text is shown and the code is the value.
 */
using System;
using customs.setsystem;
using System.Data;
using System.Data.OleDb;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace customs.setsystem
{
    public partial class FrmExport : FrmBase
    {
        /// <summary>
        /// Each call builds a fresh table and assigns it as Excelcol's data source, replacing any
        /// earlier one instead of adding rows to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetExcelCol()
        {
            DataTable dataTable = new DataTable();
            // Both columns hold strings, since Type.GetType("System.String") resolves to the same
            // type as typeof(string). The code column therefore stores numbers as text, so the
            // bound value is a string such as "3", not an int.
            dataTable.Columns.Add("指令码", Type.GetType("System.String"));
            dataTable.Columns.Add("Excel列头", Type.GetType("System.String"));
            // Running position of the current header. It is incremented before it is used, so
            // codes start at 1, not 0.
            var count = 0;
            // Order matters here, because a header's code is its 1-based index in this array.
            // Inserting, removing or reordering an entry shifts the code of every entry after it.
            // Some headers appear more than once, for example 报关标志, and each copy still gets its
            // own code from its position. The entries prefixed (BG_LIST.HEAD) continue the same
            // numbering after the unprefixed ones.
            var exportCols = new[]
                {
                    "申报单位海关代码","申报关区代码","检验检疫排菜号","EDI报关单号","申报单位社会信用代码",
                    "申报单位","报关标志","申报单位代码","境内收发货人","收发货人代码",
                    "申报日期","报关类型","电子口岸编号","报关单编号","进出口标志",
                    "监管方式","备案号","出口日期","核注单号","征免性质",
                    "征收比例","许可证号","成交方式","运输方式","运输工具名称",
                    "航次号","贸易国别","运抵国","贸易方式","	提运单号",
                    "指运港","离境口岸","港口","货场/库场代码","入境口岸",
                    "起运国","启运港","件数","包装种类","毛重",
                    "净重","随附单证","集装箱数","卡口代码","运费",
                    "报关标志","保险费","杂费","录入单位","申报海关代码",
                    "报关单录入单位品名（序号）","估价方法","指定目的地代码","产销地区","运抵地代码",
                    "启运地代码","启运地代码","收发货人检验检疫编号","取消归并关系码","计量单位1（序号）",
                    "数量1（序号）","保税仓库","报关单录入单位 料号（序号）","HS编码（序号）","原产国编码（序号）",
                    "计量单位2（序号）","数量2（序号）","用途代码（序号）","检验检疫货物规格（序号）","原产地区代码（序号）",
                    "零售标志（序号）","启运国（地区）代码（序号）","启运地代码（序号）","企业申报单耗版本号（序号）","生产厂家（序号）",
                    "目的地国（地区）代码（序号）","归类成功取得的价格（序号）","归类方式代码（序号）","报关单录入单位品名（序号）","报关单录入单位序号（序号）",
                    "相同商品序号（序号）","相同商品序号（序号）","产销厂家（序号）","生产厂家（序号）","生产商（序号）",
                    "境内收发货人注册地区代码（序号）","经营范围（序号）","仓库/区企业代码（序号）","仓库/区企业名称（序号）","成交方式（序号）",
                    "货物规格（序号）","原产自地区代码（序号）","品代码（序号）","料件名称（序号）","品牌类型 （序号）",
                    "输出国代码（序号）","库位代码（序号）","商品名称（序号）","商品编码（序号）","代理企业代码（序号）",
                    "经济区编码（序号）","Q1（序号）","01商品（序号）","运抵地 （序号）","启运地 （序号）",
                    "输出国 （序号）","贸易方式 （序号）","FOB_USD （序号）","货源地区 （序号）","报关企业代码（序号）",
                    "商品编码（序号）","商品号（序号）","相同商品序号（序号）","关联备案（序号）","进出口口岸（序号）",
                    "规格（序号）","计算机帐册项号（序号）","企业帐册项号（序号）","保税仓库（序号）","备案（序号）",
                     "海关监管代码（序号）","报关单录入单位品名（序号）","海关监管代码（序号）","报关货物序号（序号）","备案号（序号）",
                    "合同编号（序号）","合同项号（序号）","装箱单编号（序号）","箱号（序号）","线号（序号）","备案号 （序号）","经营范围 （序号）","加工种类 （序号）","原料货物序号 （序号）","成品序号 （序号）","经营範围 （序号）","内部号 （序号）","开始 （序号）","境内发货人代码 （序号）","报关单录入单位名称（序号）","制单日期 （序号）","预录入流水号 （序号）","进出境运输方式 （序号）","申报日期 （序号）","进出口日期 （序号）","申报单位 （序号）","报关类型 （序号）","报关编号（序号）","出口备案（序号）","成交方式（序号）",

                    "(BG_LIST.HEAD)序号", "(BG_LIST.HEAD)项", "(BG_LIST.HEAD)商品编码", "(BG_LIST.HEAD)备案序号", "(BG_LIST.HEAD)数量", 
                    "(BG_LIST.HEAD)已使用数量", "(BG_LIST.HEAD)未使用数量", "(BG_LIST.HEAD)申报单据类型", "(BG_LIST.HEAD)内部编号", "(BG_LIST.HEAD)Z",
                    "(BG_LIST.HEAD)T", "(BG_LIST.HEAD)单据日期", "(BG_LIST.HEAD)BGD", "(BG_LIST.HEAD)B", "(BG_LIST.HEAD)GY", "(BG_LIST.HEAD)TM0", 
                    "(BG_LIST.HEAD)M0", "(BG_LIST.HEAD)D", "(BG_LIST.HEAD)单号", "(BG_LIST.HEAD)QD", "(BG_LIST.HEAD)项号", "(BG_LIST.HEAD)归并料件或成品序号", 
                    "(BG_LIST.HEAD)料件成品标志", "(BG_LIST.HEAD)A", "(BG_LIST.HEAD)B0", "(BG_LIST.HEAD)U0", "(BG_LIST.HEAD)商品料号", "(BG_LIST.HEAD)B1", 
                    "(BG_LIST.HEAD)M1", "(BG_LIST.HEAD)商品名称", "(BG_LIST.HEAD)规格型号", "(BG_LIST.HEAD)第一法定数量", "(BG_LIST.HEAD)第一法定计量单位", 
                    "(BG_LIST.HEAD)第二法定数量", "(BG_LIST.HEAD)第二法定计量单位", "(BG_LIST.HEAD)T0", "(BG_LIST.HEAD)备案数量", "(BG_LIST.HEAD)U1", "(BG_LIST.HEAD)备案单位",
                    "(BG_LIST.HEAD)M2", "(BG_LIST.HEAD)C", "(BG_LIST.HEAD)K", "(BG_LIST.HEAD)商品序号", "(BG_LIST.HEAD)海关编码", "(BG_LIST.HEAD)数量_1", "(BG_LIST.HEAD)申报数量",
                    "(BG_LIST.HEAD)申报单位", "(BG_LIST.HEAD)转换关系", "(BG_LIST.HEAD)征免", "(BG_LIST.HEAD)价格", "(BG_LIST.HEAD)币别", "(BG_LIST.HEAD)原产国",
                    "(BG_LIST.HEAD)原产国(地区)", "(BG_LIST.HEAD)最终目的国(地区)", "(BG_LIST.HEAD)商品属性", "(BG_LIST.HEAD)修改标记", "(BG_LIST.HEAD)非法定数量", 
                    "(BG_LIST.HEAD)非法定计量单位", "(BG_LIST.HEAD)比例因子", "(BG_LIST.HEAD)总价", "(BG_LIST.HEAD)规格型号匹配状态", "(BG_LIST.HEAD)备注",
                    "(BG_LIST.HEAD)毛重", "(BG_LIST.HEAD)净重", "(BG_LIST.HEAD)清单成品第一计量单位", "(BG_LIST.HEAD)清单成品第一数量", "(BG_LIST.HEAD)清单成品比例因子",
                    "(BG_LIST.HEAD)产品单耗版本号", "(BG_LIST.HEAD)料件单耗", "(BG_LIST.HEAD)实报金额", "(BG_LIST.HEAD)实报币别", "(BG_LIST.HEAD)申报计量单位",
                    "(BG_LIST.HEAD)关税", "(BG_LIST.HEAD)海关减免", "(BG_LIST.HEAD)是否打印品名备注项", "(BG_LIST.HEAD)保税材料方式",
                    "(BG_LIST.HEAD)归并后序号", "(BG_LIST.HEAD)商品料号", "(BG_LIST.HEAD)归并序号", "(BG_LIST.HEAD)产品单耗版本号", "(BG_LIST.HEAD)成品单耗",
                    "(BG_LIST.HEAD)申报币别", "(BG_LIST.HEAD)申报金额", "(BG_LIST.HEAD)规格型号匹配状态", "(BG_LIST.HEAD)差异说明", "(BG_LIST.HEAD)用途",
                    "(BG_LIST.HEAD)申报价格", "(BG_LIST.HEAD)品名备注", "(BG_LIST.HEAD)物料属性", "(BG_LIST.HEAD)计算机归并序号", "(BG_LIST.HEAD)海关序号",
                    "(BG_LIST.HEAD)存货序号", "(BG_LIST.HEAD)账册编号", "(BG_LIST.HEAD)原报关单号", "(BG_LIST.HEAD)进出境标志", "(BG_LIST.HEAD)变更标记",
                    "(BG_LIST.HEAD)汇总编号", "(BG_LIST.HEAD)原始汇总单号", "(BG_LIST.HEAD)原始汇总标志", "(BG_LIST.HEAD)备注代码", "(BG_LIST.HEAD)语言种类"
                };
            foreach (var item in exportCols)
            {
                // Example: the first entry, 申报单位海关代码, gets code "1" and the second gets "2". The
                // last entry's code equals the array length.
                count++;
                var dr = dataTable.NewRow();
                dr["指令码"] = count.ToString();
                dr["Excel列头"] = item;
                dataTable.Rows.Add(dr);
            }
            {
                // This row is added after the loop, so it is always the last row and carries no
                // code number. Because codes start at 1, its empty value cannot match any header's
                // code.
                var dr = dataTable.NewRow();
                dr["指令码"] = "";
                dr["Excel列头"] = "";
                dataTable.Rows.Add(dr);
                // Binding happens only after every row, the blank one included, is in the table.
                // DisplayMember makes the control show the header text, while ValueMember makes
                // the code string the value behind each entry.
                Excelcol.DataSource = dataTable;
                Excelcol.DisplayMember = "Excel列头";
                Excelcol.ValueMember = "指令码";
            }
        }
    }
}
