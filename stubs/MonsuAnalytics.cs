// Stand-in for the analytics service, which is not rebuilt: it writes each event to the console.
public class MonsuAnalytics : SceneSingleton<MonsuAnalytics> {

	public void CommonEvent (string eventName, bool flag) {
		System.Console.WriteLine ("analytics: " + eventName);
	}
}
