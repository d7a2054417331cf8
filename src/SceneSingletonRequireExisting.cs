/// <summary>
/// Hides the base Instance with one that never creates a T: it throws InvalidOperationException
/// until some T has run Awake.
/// </summary>
public class SceneSingletonRequireExisting<T> : SceneSingleton<T> where T : SceneSingleton<T>, new()
{
    public new static T Instance
    {
        get
        {
            if (instance == null)
            {
                throw new System.InvalidOperationException("The scene holds no " + typeof(T).Name + ".");
            }
            return instance;
        }
    }
}
