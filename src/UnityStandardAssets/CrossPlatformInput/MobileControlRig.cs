/*
 * Activates every direct child of the rig each time it is enabled, and because of
 * ExecuteInEditMode this also happens in the editor. At Start it adds an EventSystem when the
 * scene has none, so the UI controls can receive input. CheckEnableControlRig always passes true,
 * so this class only ever switches children on.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    [ExecuteInEditMode]
    public class MobileControlRig : MonoBehaviour
    {

        // Use this for initialization
        private void OnEnable()
        {
            CheckEnableControlRig();
        }


        private void Start()
        {
            // The check stops a second EventSystem from being created when the scene already has
            // one.
            if (FindObjectOfType<EventSystem>() == null)
            {
                var esys = new GameObject("EventSystem");
                esys.AddComponent<EventSystem>();
                esys.AddComponent<StandaloneInputModule>();
            }
            
            
        }


        private void CheckEnableControlRig()
        {
            EnableControlRig(true);
        }


        private void EnableControlRig(bool enabled)
        {
            // Looping over a Transform gives only its direct children; deeper objects keep their
            // own active state.
            foreach (Transform t in transform)
            {
                t.gameObject.SetActive(enabled);
            }
        }
    }
}
