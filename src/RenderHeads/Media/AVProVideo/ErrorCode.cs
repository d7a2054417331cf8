namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// The possible error codes that AVPro Video can generate
	/// </summary>
	public enum ErrorCode
	{
		None			= 0,		// No error

		/// <summary>
		/// Compare against None to detect any failure; values are not sequential.
		/// </summary>
		LoadFailed		= 100,		// Failed to load source
	}
}
