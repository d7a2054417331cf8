/*
 * Enumerates the three texture wrap modes a Spine atlas page can use.
 */
namespace Spine{
public enum TextureWrap {
	MirroredRepeat, ClampToEdge, Repeat
}
}
