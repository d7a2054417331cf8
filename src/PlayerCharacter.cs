/// <summary>
/// A battle entity adding nothing to BattleEntity's contact rules.
/// </summary>
public class PlayerCharacter : BattleEntity
{
}
