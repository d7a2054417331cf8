/*
 * Enumerates the four attachment kinds Spine skeleton data can use, with region as zero.
 */
namespace Spine {
public enum AttachmentType {
	region, boundingbox, mesh, weightedmesh
}
}
