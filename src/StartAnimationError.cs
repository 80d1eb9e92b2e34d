using UnityEngine;

public class StartAnimationError : MonoBehaviour
{
    void Update()
    {
        // Seven_one and Seven_two set their own flags; the other calculators set Seven_three.error.
        if (Seven_one.error == true || Seven_two.error == true || Seven_three.error == true)
        {
            transform.GetComponent<Animation>().Play("Dissapear");
            // Clearing the flags makes the clip play once for each error instead of restarting
            // every frame.
            Seven_one.error = false;
            Seven_two.error = false;
            Seven_three.error = false;
        }
    }
}
