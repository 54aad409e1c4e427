using System;
using System.Data;

namespace customs
{
	/// <summary>
	/// The audit rules of the bills (审批): t_ceb_auditconfig (set in FrmSetAudit) holds, per bill type and organisation,
	/// the chain of auditors (AuditID, its agent AgentID, and NextAuditId, the auditor after it); t_audit holds the bills
	/// waiting for an auditor (to_single = 1, optr = the auditor) and the steps done.
	/// AuditBill and BackBill answer "-1" where the user has no step of the chain (nothing done), "2" where the bill
	/// passed on to the next auditor, "3" where the chain is through (audited, or sent back).
	/// </summary>
	public static class Approval
	{
		/// <summary>Whether the bill type has an audit chain for the user's organisation.</summary>
		public static bool isSetApp(string billtype)
		{
			return BaseOp.GetValue("select count(*) from t_ceb_auditconfig where billtype = @b and orgid = @o", "@b", billtype, "@o", GlobaVariable.Var.Orgid) != "0";
		}

		/// <summary>The user's step of the chain for the bill: the step the bill waits at, else the first step; null where it is not the user's.</summary>
		private static DataRow UserStep(string billtype, string billid)
		{
			DataTable chain = BaseOp.GetDt("select * from t_ceb_auditconfig where billtype = @b and orgid = @o order by ordercode, id", "@b", billtype, "@o", GlobaVariable.Var.Orgid);
			if (chain.Rows.Count == 0)
				return null;
			string waiting = BaseOp.GetValue("select optr from t_audit where id = @i and billtype = @b and to_single = 1", "@i", billid, "@b", billtype);
			string user = GlobaVariable.Var.Userid;
			foreach (DataRow step in chain.Rows)
			{
				bool current = waiting == "" ? step == chain.Rows[0] : Convert.ToString(step["AuditID"]) == waiting;
				if (current && (Convert.ToString(step["AuditID"]) == user || Convert.ToString(step["AgentID"]) == user))
					return step;
			}
			return null;
		}

		/// <summary>The user audits the bill (status: the status asked for): it passes on to the next auditor, or the chain is through.</summary>
		public static string AuditBill(string billtype, string billid, string status)
		{
			DataRow step = UserStep(billtype, billid);
			if (step == null)
				return "-1";
			BaseOp.ExcStr("update t_audit set to_single = 0 where id = @i and billtype = @b and to_single = 1", "@i", billid, "@b", billtype);
			string next = Convert.ToString(step["NextAuditId"]);
			BaseOp.ExcStr("insert into t_audit (id, billtype, optr, to_single, auditman, audittime, opinion) values (@i, @b, @n, @s, @u, @d, @o)",
				"@i", billid, "@b", billtype, "@n", next == "" ? null : next, "@s", next == "" ? 0 : 1, "@u", GlobaVariable.Var.Userid, "@d", DateTime.Now, "@o", status);
			return next == "" ? "3" : "2";
		}

		/// <summary>The user sends the bill back (退回): it leaves the chain.</summary>
		public static string BackBill(string billtype, string billid)
		{
			DataRow step = UserStep(billtype, billid);
			if (step == null && !Audited(billtype, billid))
				return "-1";
			BaseOp.ExcStr("update t_audit set to_single = 0 where id = @i and billtype = @b and to_single = 1", "@i", billid, "@b", billtype);
			BaseOp.ExcStr("insert into t_audit (id, billtype, optr, to_single, auditman, audittime, opinion) values (@i, @b, null, 0, @u, @d, '退回')",
				"@i", billid, "@b", billtype, "@u", GlobaVariable.Var.Userid, "@d", DateTime.Now);
			return "3";
		}

		/// <summary>Whether the user did a step of the bill's chain (an audited bill may be sent back by its auditors).</summary>
		private static bool Audited(string billtype, string billid)
		{
			return BaseOp.GetValue("select count(*) from t_audit where id = @i and billtype = @b and auditman = @u", "@i", billid, "@b", billtype, "@u", GlobaVariable.Var.Userid) != "0";
		}
	}
}
