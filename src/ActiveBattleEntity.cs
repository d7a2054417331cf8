/// <summary>
/// A battle entity whose WakeUp reactivates its GameObject; subclasses can extend it.
/// </summary>
public class ActiveBattleEntity : BattleEntity
{
    public virtual void WakeUp()
    {
        gameObject.SetActive(true);
    }
}
