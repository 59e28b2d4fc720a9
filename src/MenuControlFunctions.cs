/*
 * Drives the main menu. Start hides every panel. ExitGame and doNotExitGame swap the menu with the
 * exit confirmation. beginGame runs a timed intro of a black screen, a door sound, and a voice
 * line with subtitles, then loads Level_1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class MenuControlFunctions : MonoBehaviour
{
    public GameObject blackBlockObject;
    public GameObject exitUI;
    public GameObject mainMenuUI;
    public GameObject subTitles;
    public AudioClip voiceAudio;
    public AudioClip doorAudio;
    public GameObject voiceAudioObject;

    public void Start()
    {
        blackBlockObject.active = false;
        exitUI.active = false;
        mainMenuUI.active = false;
        subTitles.active = false;
    }

    public void ExitGame()
    {
        mainMenuUI.active = false;
        exitUI.active = true;
    }

    public void yesExitGame()
    {
        Application.Quit();
    }

    public void doNotExitGame()
    {
        mainMenuUI.active = true;
        exitUI.active = false;
    }

    public void beginGame()
    {
        // The intro runs as a coroutine so its waits don't block the frame. Unity stops it if this
        // object is disabled or destroyed.
        StartCoroutine(reallyStartGame());
    }

    public IEnumerator reallyStartGame()
    {
        blackBlockObject.active = true;
        mainMenuUI.active = false;
        yield return new WaitForSeconds(1f);
        this.audio.PlayOneShot(doorAudio);
        yield return new WaitForSeconds(4f);
        voiceAudioObject.audio.Play();
        subTitles.active = true;
        yield return new WaitForSeconds(6f);
        subTitles.active = false;
        yield return new WaitForSeconds(1f);
        // Level_1 loads about 12 seconds after beginGame, from waits of 1 + 4 + 6 + 1 seconds.
        Application.LoadLevel("Level_1");
    }
}
