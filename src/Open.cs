/*
 * Component whose Update does nothing on any frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Open : MonoBehaviour 
{
    
    

    private void Update()
    {
        
    }


}
