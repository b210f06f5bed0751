using UnityEngine;

public class trumphealth : MonoBehaviour
{
    public int startingHealth = 100;    // The amount of health the object starts the game with.
    public int currentHealth;           // The current health the object has.
    public AudioClip audio_ko;

    private AudioSource audiosource;
    private bool _isKo; 
    private bool _isDead; 
    Animator animator;                  // Reference to the Animator component.

    void Awake()
    {
        
        animator = GetComponent<Animator>();
        audiosource = GetComponent<AudioSource>();
        
        currentHealth = startingHealth;
    }
    /// <summary>
    /// Once dead, further hits are ignored, so Death runs once. With 100 health and 10 per hit, the
    /// tenth hit reaches 0.
    /// </summary>
    public void TakeDamage(int amount)
    {
        if (_isDead)
        {
            return;
        }
            // Health is not clamped and can fall below zero.
            currentHealth -= amount;

        // If the current health is less than or equal to zero...
        if (currentHealth <= 0)
        {
            // ... it is dead.
            Death();
        }
    }

    void Death()
    {
        _isDead = true;
        _isKo = true;
        // Play switches straight to the state without a transition.
        animator.Play("animko");
    }

    
}
