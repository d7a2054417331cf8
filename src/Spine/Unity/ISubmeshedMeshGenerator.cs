/*
 * Generates meshes in two steps: instructions from a skeleton, then a submeshed mesh from those
 * instructions.
 */
using System.Collections.Generic;

namespace Spine.Unity{
	public interface ISubmeshedMeshGenerator {
		List<Slot> Separators { get; }
		SubmeshedMeshInstructions GenerateInstructions (Skeleton skeleton);
		SubmeshedMesh GenerateMesh (SubmeshedMeshInstructions wholeMeshInstruction);
	}
}
