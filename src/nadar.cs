using UnityEngine;

/// <summary>
/// Plays the pause sound each time the swimming state is entered.
/// </summary>
public class nadar: StateMachineBehaviour
{
    /// <summary>
    /// A StateMachineBehaviour asset can only reference assets, so the AudioSource must be assigned
    /// there.
    /// </summary>
    [SerializeField]
    private AudioSource Sonidos_pausa;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Sonidos_pausa.Play();
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        
    }
}
