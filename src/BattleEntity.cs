/*
 * Holds a fighter's health, rigidbody, animation and disarmed flag, and handles contact.
 * OnTriggerEnter, sent through SendMessage, finds the other collider's BattleEntity.
 * CollidedWithBattleEntity then takes one point when the other is armed and both are alive, and
 * TakeDamage deactivates the GameObject at zero or below.
 */
using UnityEngine;

public class BattleEntity : MonoBehaviour
{
    public int health;
    public Rigidbody rb;
    public Animation AnimationTarget;
    public bool IsDisarmed;

    public void PlayAnimation(string name, bool loop)
    {
        AnimationTarget.wrapMode = loop ? WrapMode.Loop : WrapMode.Once;
        AnimationTarget.Play(name);
    }

    public void TakeDamage(int amount, BattleEntity source)
    {
        health -= amount;
        if (health <= 0)
        {
            gameObject.SetActive(false);
        }
    }

    public bool CanInteractWith(BattleEntity other)
    {
        return health > 0 && other.health > 0;
    }

    protected virtual void OnTriggerEnter(Collider other)
    {
        var ent = other.GetComponent<BattleEntity>();
        if (ent != null)
        {
            CollidedWithBattleEntity(ent, other);
        }
    }

    protected virtual void CollidedWithBattleEntity(BattleEntity ent, Collider coll)
    {
        // Order matters between two entities on 1 health: the first to be told drops to 0, so
        // CanInteractWith then fails for the second, which keeps its point.
        if (!ent.IsDisarmed && CanInteractWith(ent))
        {
            TakeDamage(1, ent);
        }
    }
}
