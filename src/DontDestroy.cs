/*
 * Keeps the object this is attached to alive across scene loads.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{
    void Start()
    {
        // Runs in Start, so the object is only marked to survive once its first frame begins.
        DontDestroyOnLoad(gameObject);
    }
}
