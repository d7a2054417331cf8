using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// Callers drive both methods; the interface does not schedule them.
	/// </summary>
	public interface IMediaPlayer
	{
		// Should be called every frame
		void Update();

		// Should be called when VR rendering after eyes are rendered
		void Render();
	}
}
