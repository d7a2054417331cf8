/*
 * Declares how an atlas page gets a texture loaded from a path, and how textures are unloaded.
 */
using System;

namespace Spine {
public interface TextureLoader {
	void Load (AtlasPage page, String path);

	void Unload (Object texture);
}
}
