/*
 * Declares building one Unity mesh from a skeleton, with a settable scale and the last mesh built.
 */
using UnityEngine;

namespace Spine.Unity {
	public interface ISimpleMeshGenerator {
		Mesh GenerateMesh (Skeleton skeleton);
		Mesh LastGeneratedMesh { get; }
		float Scale { set; }
	}
}
