// Plays the Unity engine's part: builds the title scene, starts its scripts, then presses the buttons named in args.
using UnityEngine;

// One menu object is shared as the intro's menuUI and the menu's mainMenuUI, so both scripts act
// on the same object.
var mainMenu = new GameObject("main menu");
var intro = new startScript
{
    gameObject = new GameObject("intro"),
    staticObject = new GameObject("static"),
    decalObject = new GameObject("decal"),
    menuUI = mainMenu,
    staticSound = new AudioClip { name = "static" }
};
intro.audio.clip = intro.staticSound;
var menu = new MenuControlFunctions
{
    gameObject = new GameObject("menu"),
    blackBlockObject = new GameObject("black block"),
    exitUI = new GameObject("exit dialog"),
    mainMenuUI = mainMenu,
    subTitles = new GameObject("subtitles"),
    doorAudio = new AudioClip { name = "door" },
    voiceAudio = new AudioClip { name = "voice" },
    voiceAudioObject = new GameObject("voice")
};
menu.voiceAudioObject.audio.clip = menu.voiceAudio;
menu.Start();
// The menu's Start runs first, and only then does the intro's Start begin as a coroutine.
intro.StartCoroutine(intro.Start());
foreach (var button in args)
{
    // Each arg must name a public, parameterless method of MenuControlFunctions; an unknown name
    // makes GetMethod return null, and Invoke then throws.
    typeof(MenuControlFunctions).GetMethod(button).Invoke(menu, null);
}
