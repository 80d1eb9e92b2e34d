using UnityEngine;

public class StartAnimationError : MonoBehaviour
{
    void Update()
    {
        // This watches Seven_one.error. The calculators shown set Seven_three.error, so this only
        // reacts to the flag of Seven_one.
        if (Seven_one.error == true)
        {
            transform.GetComponent<Animation>().Play("Dissapear");
            // Clearing the flag makes the clip play once for each error instead of restarting
            // every frame.
            Seven_one.error = false;
        }
    }
}
