using System;
using System.Data;

namespace customs
{
	/// <summary>
	/// The fees a bill earns as it is audited: the standard fees of its client (feestandard) become fee lines of the bill
	/// (customsfee, remarks 标准费用); an audit again replaces the lines of the earlier one. The client is the one passed, or
	/// the bill's own where the caller passes the bill's customsno (FrmAgentList); a caller that names fee kinds (its list's)
	/// gets the standards of those kinds only.
	/// </summary>
	public class ComputeCustomsFee
	{
		public void ComputeFee(long arg_customsid, string arg_client_no, params string[] arg_types)
		{
			BaseOp.ExcStr("delete from customsfee where customsid = @id and remarks = '标准费用'", "@id", arg_customsid);
			DataTable standard = BaseOp.GetDt("select * from feestandard where client_no = @c or client_no = (select client_no from customs where customsid = @id and customsno = @c) order by id",
				"@c", arg_client_no ?? "", "@id", arg_customsid);
			foreach (DataRow fee in standard.Rows)
			{
				if (arg_types.Length == 0 || Array.IndexOf(arg_types, Convert.ToString(fee["feetype"])) >= 0)
					Book(arg_customsid, fee["feetype"], fee["feename"], fee["amount"], fee["currency"], fee["client_no"], "N", "标准费用");
			}
		}

		/// <summary>Books one fee line of a bill (customsfee), entered by the user now; isdf Y marks an advance payment (代付).</summary>
		public static void Book(object arg_customsid, object arg_type, object arg_name, object arg_amount, object arg_currency, object arg_client_no, string arg_isdf, object arg_remarks)
		{
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount, currency, client_no, isdf, remarks, createuser, createdate)"
				+ " values (@feeid, @id, @type, @name, @amount, @currency, @client, @isdf, @remarks, @user, @date)",
				"@feeid", BaseOp.GetTableId("customsfee"), "@id", arg_customsid, "@type", arg_type, "@name", arg_name, "@amount", arg_amount,
				"@currency", arg_currency, "@client", arg_client_no, "@isdf", arg_isdf, "@remarks", arg_remarks, "@user", GlobaVariable.Var.Username, "@date", DateTime.Now);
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
					Book(bill["customsid"], fee["feetype"], fee["feename"], fee["amount"], fee["currency"], arg_client_no, "N", "车辆通知费用");
			}
		}
	}
}
