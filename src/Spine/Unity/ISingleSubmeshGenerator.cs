/*
 * Describes one submesh as a slot range, a material, and triangle, vertex and first-vertex counts,
 * which a generator writes into a given mesh.
 */
using UnityEngine;
namespace Spine.Unity{
	public struct SubmeshInstructions {
		public Skeleton skeleton;
		public int startSlot;
		public int endSlot;
		public Material material;
		public int triangleCount;
		public int vertexCount;
		public int firstVertexIndex;
	}

	public interface ISingleSubmeshGenerator {
		void FillMesh (SubmeshInstructions instructions, Mesh meshToFill);
	}
}
