using System;
using System.Data;

namespace customs
{
	/// <summary>
	/// The fees a bill earns as it is audited: the standard fees of its client (feestandard) become fee lines of the bill
	/// (customsfee, remarks 标准费用); an audit again replaces the lines of the earlier one.
	/// </summary>
	public class ComputeCustomsFee
	{
		public void ComputeFee(long arg_customsid, string arg_client_no)
		{
			BaseOp.ExcStr("delete from customsfee where customsid = @id and remarks = '标准费用'", "@id", arg_customsid);
			DataTable standard = BaseOp.GetDt("select * from feestandard where client_no = @c order by id", "@c", arg_client_no ?? "");
			foreach (DataRow fee in standard.Rows)
			{
				BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount, currency, client_no, isdf, remarks, createuser, createdate)"
					+ " values (@feeid, @id, @type, @name, @amount, @currency, @client, 'N', '标准费用', @user, @date)",
					"@feeid", BaseOp.GetTableId("customsfee"), "@id", arg_customsid, "@type", fee["feetype"], "@name", fee["feename"], "@amount", fee["amount"],
					"@currency", fee["currency"], "@client", arg_client_no, "@user", GlobaVariable.Var.Username, "@date", DateTime.Now);
			}
		}

		/// <summary>
		/// The fees a dispatch notice (FrmTruckList 发指示) earns the declaration of this number: the client's standard fees of
		/// the fee kind arg_type become its fee lines (remarks 车辆通知费用); a notice again replaces the lines of the earlier one.
		/// </summary>
		public void ComputeCarryFee(long arg_customsno, string arg_client_no, string arg_type)
		{
			DataTable bills = BaseOp.GetDt("select customsid from customs where customsno = @no", "@no", arg_customsno.ToString());
			DataTable standard = BaseOp.GetDt("select * from feestandard where client_no = @c and feetype = @t order by id", "@c", arg_client_no ?? "", "@t", arg_type);
			foreach (DataRow bill in bills.Rows)
			{
				BaseOp.ExcStr("delete from customsfee where customsid = @id and remarks = '车辆通知费用'", "@id", bill["customsid"]);
				foreach (DataRow fee in standard.Rows)
				{
					BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount, currency, client_no, isdf, remarks, createuser, createdate)"
						+ " values (@feeid, @id, @type, @name, @amount, @currency, @client, 'N', '车辆通知费用', @user, @date)",
						"@feeid", BaseOp.GetTableId("customsfee"), "@id", bill["customsid"], "@type", fee["feetype"], "@name", fee["feename"], "@amount", fee["amount"],
						"@currency", fee["currency"], "@client", arg_client_no, "@user", GlobaVariable.Var.Username, "@date", DateTime.Now);
				}
			}
		}
	}
}
