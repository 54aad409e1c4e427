using System;
using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The business layer of the fees that the truck screens book (FrmTruckList, FrmTruckEdit): fee lines of a bill in customsfee.
	/// </summary>
	public class FeeLogic
	{
		/// <summary>
		/// 录入运费: books a truck row's carriage fee (Carry_Fee, to its carrier TruckCol) as a fee line of its bill (customsid), of
		/// the fee kind arg_type; the truck's earlier line of that kind is replaced (remarks 运费 + CustomstruckID), and a truck
		/// without a fee books none.
		/// </summary>
		public void InsertCarryFee(DataRow arg_row, string arg_type)
		{
			string remarks = "运费" + arg_row["CustomstruckID"];
			BaseOp.ExcStr("delete from customsfee where customsid = @id and feetype = @type and remarks = @r", "@id", arg_row["customsid"], "@type", arg_type, "@r", remarks);
			decimal fee;
			if (arg_row["customsid"] == DBNull.Value || !decimal.TryParse(Convert.ToString(arg_row["Carry_Fee"]), out fee))
				return;
			ComputeCustomsFee.Book(arg_row["customsid"], arg_type, "运费", fee, "RMB", arg_row["TruckCol"], "N", remarks);
		}
	}
}
