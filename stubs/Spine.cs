// Stand-in for the Spine runtime and spine-unity: the types that src/Spine names, empty, since nothing calls their members.
namespace Spine
{
	public class Skeleton { }
	public class Slot { }
	public class AtlasPage { }
	public class Event { }
	public class ExposedList<T> { }
}

namespace Spine.Unity
{
	public class SubmeshedMeshInstructions { }
	public class SubmeshedMesh { }
}
