/// <summary>
/// A match opponent, known only by the name the detail panel shows.
/// </summary>
public class Opponent {

	public string name;
}
