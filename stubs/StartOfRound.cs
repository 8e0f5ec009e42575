// Stand-in for the game's StartOfRound.
using UnityEngine;

public class StartOfRound
{
    public AudioClip shipIntroSpeechSFX;

    private void Start()
    {
    }
}
