/*
 * Declares how input receivers are registered with a handler and unregistered from it.
 */
using UnityEngine;

public interface IInputReceiverHandler
{
	void RegisterIInputReceiver(IInputReceiver ir);

	void UnregisterIInputReceiver(IInputReceiver ir);
}
