/*
 * Declares a MonoBehaviour whose static Instance field starts as null.
 */
using UnityEngine;

public class TutorialHandling : MonoBehaviour
{
    public static TutorialHandling Instance = null;
}
