/*
 * Turns keyboard input into an integer code on the Animator's "KnightCharacterAnimation" parameter
 * each frame. Update checks keys in a fixed priority order, with held W and Q first and then
 * single presses, and returns after the first match, so at most one code is set per frame.
 * SetAnimation remembers the last code and writes the parameter only when it changes.
 */
using UnityEngine;

public class KnightCharacterAnimation : MonoBehaviour
{
    private Animator animator;
    /// <summary>
    /// Last code sent; because it starts at 0, an early request for idle writes nothing.
    /// </summary>
    private int currentAnimation = 0;

    void Start()
    {
        animator = GetComponent<Animator>();
    }

    void Update()
    {
        // Get current animator state
        AnimatorStateInfo currentState = animator.GetCurrentAnimatorStateInfo(0);

        // Move
        if (Input.GetKey(KeyCode.W))
        {
            // GetKey stays true while W is held, so this runs every frame and SetAnimation drops
            // the repeats.
            SetAnimation(2);
            return;
        }
        // Backward
        if (Input.GetKey(KeyCode.Q))
        {
            SetAnimation(1);
            return;
        }
        // Attack
        if (Input.GetKeyDown(KeyCode.E) && !currentState.IsName("AttackAnimation"))
        {
            // GetKeyDown is true only on the press frame, and the state-name check keeps a press
            // during the attack from requesting it again.
            SetAnimation(3);
            return;
        }
        // Special attack
        if (Input.GetKeyDown(KeyCode.R) && !currentState.IsName("SpecialAttackAnimation"))
        {
            SetAnimation(4);
            return;
        }
        // Damage taken
        if (Input.GetKeyDown(KeyCode.A) && !currentState.IsName("DamageTakenAnimation"))
        {
            SetAnimation(5);
            return;
        }
        // Death
        if (Input.GetKeyDown(KeyCode.S) && !currentState.IsName("DeathAnimation"))
        {
            SetAnimation(6);
            return;
        }
        // Jump
        if (Input.GetKeyDown(KeyCode.D) && !currentState.IsName("JumpAnimation"))
        {
            SetAnimation(7);
            return;
        }
        // Falling
        if (Input.GetKeyDown(KeyCode.Z) && !currentState.IsName("FallingAnimation"))
        {
            SetAnimation(8);
            return;
        }
        // Landing
        if (Input.GetKeyDown(KeyCode.X) && !currentState.IsName("LandingAnimation"))
        {
            SetAnimation(9);
            return;
        }
        // Idle
        if (currentState.normalizedTime >= 1 && !currentState.IsName("IdleAnimation") && !animator.IsInTransition(0))
        {
            // normalizedTime reaches 1 once the current state has played through once, for example
            // at the end of a single attack.
            SetAnimation(0);
            return;
        }
    }

    void SetAnimation(int animationCode)
    {
        if (currentAnimation != animationCode)
        {
            // Set new animation to be played
            animator.SetInteger("KnightCharacterAnimation", animationCode);
            currentAnimation = animationCode;
        }
    }
}
