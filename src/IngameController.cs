/// <summary>
/// A scene singleton giving a speed rate, 1 unless set.
/// </summary>
public class IngameController : SceneSingletonRequireExisting<IngameController>
{
    public float speedRate = 1;

    public float GetSpeedRate()
    {
        return speedRate;
    }
}
