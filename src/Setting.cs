/*
 * On a click of this object's collider, plays its own "SettingButton" animation and the panel's
 * "Setting" animation.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Setting : MonoBehaviour
{
    [Header("GameObjects")]
    public GameObject panSetting;

    private void OnMouseDown()
    {
        transform.GetComponent<Animation>().Play("SettingButton");
        panSetting.GetComponent<Animation>().Play("Setting");
    }
}
