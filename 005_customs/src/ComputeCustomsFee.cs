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
	}
}
