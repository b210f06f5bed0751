using UnityEngine;

public class trump_controller : MonoBehaviour
{
	Animator animator;                  // Reference to the animator component.

    private bool _isPlaying_animko;
    private const int STATE_IDLE = 0;
    private const int STATE_ANIMKO = 1;
	public int damagePerShot = 10;      // The damage caused by each hit.

    private int _currentAnimationState;

	void Awake ()
	{
        
		// Setting up the references.
		animator = GetComponent <Animator> ();
	}

	/// <summary>
	/// Runs for every trigger contact, but only a collider tagged "Player" causes the punch and the
	/// damage.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		// If the colliding gameobject is the player...
		if(other.tag == "Player")
		{
			// Both triggers are set on the same contact, and every contact deals damagePerShot
			// once.
			animator.SetTrigger("Punch");
                animator.SetTrigger("animko");
			Health();
		}

        // Triggers set above are consumed on the animator's next update, so this reads layer 0 as
        // it was before this hit.
        if (animator.GetCurrentAnimatorStateInfo(0).IsName("animko"))
        {
            _isPlaying_animko = true;
        }
        else
        {
            _isPlaying_animko = false;
        }

	}

	void Health()
	{
		// Find the trumphealth script on this gameobject.
		trumphealth trumphealth =GetComponent<trumphealth>();
		
		
		// If the script exists...
		if(trumphealth != null)
		{
			// ... this object should take damage.
			trumphealth.TakeDamage (damagePerShot);
		}
	}

    void changeState(int state)
    {
        // A repeated state is skipped. Only STATE_ANIMKO writes the "state" parameter, but any
        // value is still recorded.
        if (_currentAnimationState == state) return;
        switch (state)
        {
            case STATE_ANIMKO:
                animator.SetInteger("state", STATE_ANIMKO);
                break;

        }


        _currentAnimationState = state;
    }
}
