/*
 * Fills the Excelcol control with a fixed list of field names, each paired with its 1-based
 * position as a string value, and adds one blank entry at the end. The list is built in a new
 * two-column DataTable and then bound to the control, so each call replaces the previous data
 * source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using System.Data.SqlClient;
using System.Drawing.Imaging;
using customs_bll;



namespace customs.setsystem
{
    public partial class FrmImport : FrmBase
    {
        private void GetExcelCol()
        {
            DataTable table = new DataTable();
            // Both columns hold strings, so the position is stored as text ("1", "2", …) rather
            // than as a number.
            table.Columns.Add("fvalue", Type.GetType("System.String"));
            table.Columns.Add("fname", Type.GetType("System.String"));
            // The counter starts at 0 and is incremented before each use, so the first name gets
            // "1".
            int ix = 0;
           // The order of this array sets each name's value, so inserting or removing a name
           // shifts the values of every name after it.
           string [] colarr={
"applyno",
"manualno",
"emsno",
"emstype",
"stocktype",
"ciqenterpriseno",
"ciqenterprisename",
"iecode",
"original",
"origpidentity",
"origpname",
"origpaddress",
"destination",
"destpidentity",
"destpname",
"destpaddress",
"cusenterpriseno",
"cusenterprisename",
"dcltrademode",
"trafmode",
"trafname",
"fromcompanyno",
"fromcompanyname",
"castcompanyno",
"castcompanyname",
"goodsownercompanyno",
"goodsownercompanyname",
"freightiscalc",
"unit",
"customsunit",
"ciqunit",
"categorycode",
"managecode",
"materialbigtype",
"materialbigname",
"materialmidtype",
"materialmidname",
"materialsmalltype",
"materialsmallname",
"materialrealtype",
"materialbigdetails",
"materialmiddetails",
"materialsmalldetails",
"materialrealdetails",
"materialcardtype",
"materialcardname",
"materialproducttype",
"materialproductname",
"materialgatestype",
"materialgatesname",
"materialtechtype",
"materialtechname",
"materialcurttype",
"materialcurtname",
"materialcuttype",
"materialcutname",
"materialendtype",
"materialendname",
"materialsizetype",
"materialsizename",
"materialotherdetails",
"wastetype",
"wastename",
"security",
"tax",
"firststatisticsunit",
"secondstatisticsunit",
"secondnumber",
"originpreference",
"cerno",
"destpzone",
"originpzone",
"pexempting",
"macco",
"macmodel",
"mactype",
"macbrand",
"macprocude",
"maccountry",
"maccount",
"macsn",
"macbox",
"macengine",
"macintypeno",
"cusvalidity",
"reimflag",
"reason",
"pdf",
"saleaddr",
"sellcountry",
"ordno",
"ordernoline",
"conno",
"enpsheetno",
"sensordescription",
"entname",
"note1",
"note2",
"note3",
"feeterraces",
"agentetpscode",
"agentetpsname",
"swiftno",
"transor",
"productno",
"masterproductno",
"ownerabbrev",
"cusvaliditydate",
"expreimflag",
"fdzflag",
"transfermana",
"invconsistflag",
"sgdflag",
"composition",
"repairflag",
"sueno",
"jyflag",
"sbouttype",
"instructiontime",
"contractno",
"containerno",
"miucode",
"miuportcode"
    };
            foreach (var col in colarr)
            {
                // For example, "applyno" gets "1", "manualno" gets "2" and "emsno" gets "3".
                ix ++;
                DataRow dtr = table.NewRow();
                dtr["fvalue"] = ix.ToString();
                dtr["fname"] = col;
                table.Rows.Add(dtr);
            }
            // This row is added after all the numbered ones, so an entry with an empty value and
            // an empty name always comes last.
            DataRow dtrb = table.NewRow();
            dtrb["fvalue"] = "";
            dtrb["fname"] ="";
            table.Rows.Add(dtrb);

            Excelcol.DataSource =table;
            // The control shows the name text, and its selected value is the position string from
            // "fvalue".
            Excelcol.DisplayMember = "fname";
            Excelcol.ValueMember = "fvalue";
        }
    }
}
