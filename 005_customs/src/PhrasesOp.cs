namespace customs
{
	/// <summary>
	/// Named values of the declaration editor (FrmCustomNew): report names and country sets.
	/// </summary>
	public static class PhrasesOp
	{
		/// <summary>The name of the declaration's print data (FrmRptPrint).</summary>
		public const string Portsofdelivery = "报关单";
		/// <summary>The countries of the European Union, as the pattern a goods line's origin country is checked against.</summary>
		public const string StrEUCountry = "^(AUT|BEL|BGR|CYP|CZE|DEU|DNK|ESP|EST|FIN|FRA|GRC|HRV|HUN|IRL|ITA|LTU|LUX|LVA|MLT|NLD|POL|PRT|ROU|SVK|SVN|SWE)";
	}
}
