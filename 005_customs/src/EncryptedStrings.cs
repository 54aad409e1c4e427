namespace customs
{
	/// <summary>A view onto the hidden-string accessor fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.</summary>
	public static class EncryptedStrings
	{
		public static class Store
		{
			public static string Decrypt(int id) { return fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(id); }
		}
	}
}
