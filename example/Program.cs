// Does the engine's part: builds the character, lets a collider with each tag given touch it, then
// presses the ad button.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] tags)
    {
        var character = new GameObject();
        character.AddComponent<Animator>();
        character.AddComponent<AudioSource>();
        var health = character.AddComponent<trumphealth>();
        character.AddComponent<trump_controller>();
        foreach (var tag in tags)
        {
            character.SendMessage("OnTriggerEnter2D", new GameObject { tag = tag }.AddComponent<Collider2D>());
            Console.WriteLine($"{tag}: health {health.currentHealth}");
        }
        new GameObject().AddComponent<unity_ad>().ShowAd();
    }
}
