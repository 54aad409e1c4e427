namespace customs
{
	/// <summary>
	/// The names of the message folders' settings (ini section ZGZHPathSet, read by FrmInCustomsXmlList as it sends and
	/// receives) and of the company's codes (dtsetting, one row) that FrmReportXmlPath edits.
	/// </summary>
	public static class Dynamic_Class
	{
		/// <summary>The program's name, the caption of its warnings.</summary>
		public const string AppName = "报关管理系统";
		/// <summary>The ini section of the message folders.</summary>
		public const string GeneratePath = "ZGZHPathSet";
		/// <summary>The folder the declaration messages are written to.</summary>
		public const string CustomsPath = "CustomPath";
		/// <summary>The folder of the declarations' receipts.</summary>
		public const string RCustomsPath = "RCustomPath";
		/// <summary>The folder the handled receipts are moved to (a folder a day).</summary>
		public const string CCustomsPath = "CCustomPath";
		/// <summary>The folder the receipts that failed are moved to (a folder a day).</summary>
		public const string SCustomsPath = "SCustomPath";
		/// <summary>The folder the road bill messages are written to; empty: none are sent.</summary>
		public const string SendCdFilesPath = "SendCdFilesPath";
		/// <summary>The folder of the road bills' receipts; empty: none are read.</summary>
		public const string RevCdFilesPath = "RevCdFilesPath";
		/// <summary>The folder of the inspection's declaration files, imported as new declarations; empty: none are.</summary>
		public const string CustomsRepotPath = "CustomsRepot";
		/// <summary>The three folders of the checklists' (核注清单) sending and receipts; the list reads the receipts' folders.</summary>
		public const string Send95 = "Send95";
		public const string Rev95 = "Eportal01";
		public const string SendB1 = "SendB1";
		public const string RevB1 = "Eportal03";
		public const string SendZ8 = "SendZ8";
		public const string RevZ8 = "EDI2223";
		/// <summary>The company's codes: their table, its key and the query of its row.</summary>
		public const string PerInfoTable = "dtsetting";
		public const string PerInfoGUID = "GUID";
		public const string PerInfoSql = "select * from dtsetting";
		public const string COPCode = "CopCode";
		public const string CopName = "CopName";
		public const string EnterpriseCode = "EnterpriseCode";
		public const string ICCode = "ICCode";
		public const string OperName = "OperName";
	}
}
