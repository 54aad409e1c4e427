using System;

namespace fSxStKlmqHyEdGRUYu
{
	/// <summary>
	/// The accessor through which some pieces read their strings, which are hidden from a reader.
	/// By the owner's rule they are not decoded here: every read fails, naming the hidden id, so the
	/// job that reaches one stops there (README lists those pieces). The other accessor names are views onto this one.
	/// </summary>
	public static class m4bpguG5abU260W8Ln
	{
		public static string iAGT7PZUW(int id)
		{
			throw new NotSupportedException("hidden string " + id + " is not decoded in this build");
		}
	}
}
