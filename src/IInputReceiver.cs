/*
 * Declares pointer-input receivers with a depth, an enable flag, ray hit testing, and click start,
 * hold, end and mouse-wheel callbacks.
 */
using UnityEngine;

public interface IInputReceiver
{
	float Depth
	{
		get;
		set;
	}

	bool InputEnabled
	{
		get;
		set;
	}

	bool HitTest (Ray ray);
	void OnStartClick (bool clickStarted, Vector2 position, Ray ray);
	void OnHoldClick (Vector2 position, Ray ray);
	void OnEndClick (bool hit, Vector2 position, Ray ray);
	void OnMouseWheel (Ray ray, Vector2 position, float delta);
}
