using UnityEngine;
using Spine;

/// <summary>
/// May be called after the internal transform manipulation is done
/// but before the world space values are available.
/// </summary>
public delegate void UpdateBonesDelegate(ISkeletonAnimation skeletonRenderer);


public interface ISkeletonAnimation {
	
	/// <summary>
	/// Gets the skeleton.
	/// </summary>
	/// <value>The skeleton.</value>
	Skeleton Skeleton { get; }
	/// <summary>
	/// Handlers receive this animation, so they can read its Skeleton directly.
	/// </summary>
	event UpdateBonesDelegate UpdateLocal;
	event UpdateBonesDelegate UpdateWorld;
	event UpdateBonesDelegate UpdateComplete;

	void LateUpdate ();
}
