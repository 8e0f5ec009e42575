using System;
using System.Reflection;
using ShipIntroSpeech_by_nordalix.off;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("Ship intro speech: " + Run());
        }

        // Does the host's part: BepInEx creates the plugin, Unity calls Awake and, when a round starts, Start.
        public static string Run()
        {
            Call(new SZPluginBase(), "Awake");
            var round = new StartOfRound { shipIntroSpeechSFX = new AudioClip { name = "built-in speech" } };
            Call(round, "Start");
            return round.shipIntroSpeechSFX.name;
        }

        private static void Call(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
        }
    }
}
