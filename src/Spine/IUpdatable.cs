/*
 * Gives Spine objects one parameterless Update call to implement.
 */
namespace Spine {
public interface IUpdatable {
	void Update ();
}
}
