namespace customs_bll
{
	/// <summary>
	/// The program's ini file (the one BaseOp reads and writes).
	/// </summary>
	public static class OparateIni
	{
		public static string ReadIniData(string section, string key, string def)
		{
			return customs.BaseOp.ReadIniData(section, key, def);
		}
	}
}
