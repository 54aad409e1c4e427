namespace customs
{
	/// <summary>A view onto the hidden-string accessor fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.</summary>
	public static class StringTable
	{
		public static string Get(int id) { return fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(id); }
	}
}
