/*
 * Plays the opening sequence. Unity runs this IEnumerator Start as a coroutine that shows two
 * static flashes with sound around a decal, then reveals the menu UI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class startScript : MonoBehaviour
{
    public GameObject staticObject;
    public GameObject menuUI;
    public GameObject decalObject;
    public AudioClip staticSound;

    public IEnumerator Start()
    {
        staticObject.active = false;
        menuUI.active = false;
        decalObject.active = false;
        yield return new WaitForSeconds(4f);
        staticObject.active = true;
        this.audio.Play();
        yield return new WaitForSeconds(1f);
        staticObject.active = false;
        decalObject.active = true;
        yield return new WaitForSeconds(3f);
        staticObject.active = true;
        decalObject.active = false;
        this.audio.Play();
        yield return new WaitForSeconds(1f);
        staticObject.active = false;
        menuUI.active = true;
        // The object that ran the sequence is destroyed about 9 seconds in, after waits of 4 + 1 +
        // 3 + 1 seconds, so the sequence runs only once.
        Destroy(gameObject);
    }
}
