/*
 * Declares a source of a video texture, its frame count and a vertical-flip flag.
 */
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
	public interface IMediaProducer
	{
		Texture GetTexture();
		int GetTextureFrameCount();
		bool RequiresVerticalFlip();
	}
}
