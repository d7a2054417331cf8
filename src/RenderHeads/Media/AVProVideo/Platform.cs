namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// Supported platforms
	/// </summary>
	/// Assumed that these are 0 based integers, 1 for each platform
	public enum Platform
	{
		Windows			= 0,
		MacOSX			= 1,
		iOS				= 2,
		tvOS			= 3,
		Android 		= 4,
		WindowsPhone	= 5,
		WindowsUWP		= 6,

		/// <summary>
		/// Count must equal the number of real platforms; Unknown lies outside 0..Count-1.
		/// </summary>
		Count			= 7,	// the number of entries in this enum (shouldn't be an entry itself)

		Unknown			= 100,	// Uknown/unset platform
	}
}
