/*
 * Destroys its own GameObject a set number of seconds, 0 to 10, after it starts, by waiting in a
 * coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Destroy : MonoBehaviour {

    [Range (0,10)]
    public float time;

    void Start()
    {
        StartCoroutine(Destroying());
    }

    IEnumerator Destroying()
    {
        yield return new WaitForSeconds(time);

        Destroy(this.gameObject);
    }
}
