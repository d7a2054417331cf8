namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// Format of stereo packed video
	/// </summary>
	public enum StereoPacking : int
	{
		/// <summary>
		/// Values are implicit 0, 1, 2; reordering changes stored numbers.
		/// </summary>
		None, 			// Not stereo packed
		TopBottom, 		// Over/Under
		LeftRight, 		// Side by side
	}
}
