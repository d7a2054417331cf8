namespace Spine {
/// <summary>
/// Apply with alpha 1 sets values outright; lower alpha mixes with current pose.
/// </summary>
public interface Timeline {
	/** Sets the value(s) for the specified time.
	 * @param events May be null to not collect fired events. */
	void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha);
}
}
