/*
 * Enumerates four Spine blend modes, with normal as value zero.
 */
namespace Spine {
public enum BlendMode {
	normal, additive, multiply, screen
}
}
