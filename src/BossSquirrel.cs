/*
 * Drops a boss entity onto the field when woken, then keeps it disarmed until an entity holding a
 * PlayerCharacter touches it and it explodes. The explode coroutine clears IsDisarmed for
 * explodeTime seconds and then sets it again. It then waits for the explode animation to end and
 * deals 1 damage to itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class BossSquirrel : ActiveBattleEntity
{
    [Header("BossSquirrel")]
    public ParticleSystem explodeParticle;
    public string idleAnimation;
    public string explodeAnimation;
    public float explodeTime = 0.1f;
    public override void WakeUp()
    {
        base.WakeUp();

        if (idleAnimation != null)
        {
            PlayAnimation(idleAnimation, true);
        }
        if (rb != null)
        {
            rb.velocity = Vector3.zero;
            // The downward impulse of 10 scales with the speed rate, so a rate of 2 gives 20.
            rb.AddForce(new Vector3(0, -10, 0) * SceneSingletonRequireExisting<IngameController>.Instance.GetSpeedRate(), ForceMode.Impulse);
        }
        this.IsDisarmed = true;
    }
    protected override void CollidedWithBattleEntity(BattleEntity ent, Collider coll)
    {
        if (ent.GetComponentInChildren<PlayerCharacter>() != null)
        {
            if (CanInteractWith(ent))
            {
                StartCoroutine(explode());
            }
        }
    }

    protected virtual void OnCollisionEnter(Collision collision)
    {
        if (rb != null)
        {
            rb.velocity = Vector3.zero;
        }
    }

    protected IEnumerator explode()
    {
        if (explodeParticle != null)
        {
            explodeParticle.Play();
        }
        // Because each touch starts a new coroutine, this check keeps a later touch from
        // restarting an explode animation already in progress.
        if (explodeAnimation != null && !AnimationTarget.IsPlaying(explodeAnimation))
        {
            PlayAnimation(explodeAnimation, false);
        }
        IsDisarmed = false;
        float timer = 0;
        // The timer sums frame time, so at 60 fps the default 0.1 lasts about 6 frames.
        while (timer < explodeTime)
        {
            timer += Time.deltaTime;
            yield return null;
        }
        IsDisarmed = true;

        while (AnimationTarget.IsPlaying(explodeAnimation))
        {
            yield return null;
        }
        TakeDamage(1, this);
    }
}
