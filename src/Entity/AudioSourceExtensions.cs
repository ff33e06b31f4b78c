/*
 * Extension methods TurnOn and TurnOff for AudioSource, which only call Play and Stop.
 */
using UnityEngine;

namespace Entity
{
    public static class AudioSourceExtensions
    {
        public static void TurnOn(this AudioSource audioSource)
        {
            audioSource.Play();
        }

        public static void TurnOff(this AudioSource audioSource)
        {
            audioSource.Stop();
        }
    }
}
