/*
 * Releases the form's components on disposal, and copies a selected consigno into the form's data
 * set before asking Logic to fill related data.
 */
using System.Windows.Forms;
using MyControls;
using GlobaVariable;

namespace customs.customsmanage
{
	public partial class FrmAccreditation : FrmBase
	{
		#region 域自动生成
		override protected void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		#region 成员事件
      	private void consigno_AfterSelector(object sender, MyControls.MyComTextBox.AfterSelectorEventArgs e)
		{
			string consigno = e.Row["consigno"].ToString();
			// Row 0 of table 0 must already exist, or this indexing throws.
			MySet.Tables[0].Rows[0]["consigno"] = consigno;
			this.Logic.GetCustomData(consigno, this.MySet);
		}
		#endregion 
    }
}
