using UnityEngine;

/// <summary>
/// Plays the pause sound each time the swimming state is entered.
/// </summary>
public class nadar: StateMachineBehaviour
{
    /// <summary>
    /// A StateMachineBehaviour asset can only reference assets, so the AudioSource is looked up
    /// on the animator's object when the state is entered.
    /// </summary>
    [SerializeField]
    private AudioSource Sonidos_pausa;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (Sonidos_pausa == null || !Sonidos_pausa.gameObject.scene.IsValid())
            Sonidos_pausa = animator.GetComponentInChildren<AudioSource>();
        if (Sonidos_pausa != null)
            Sonidos_pausa.Play();
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        
    }
}
