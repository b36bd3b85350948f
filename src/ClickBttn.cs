/*
 * Shrinks the object to 97.5% of its size while the mouse or touch is held on it and restores full
 * size on release, giving a pressed look.
 */
using UnityEngine;

public class ClickBttn : MonoBehaviour
{
    public void OnMouseDown()
    {
        // A uniform scale keeps proportions. Release sets it back to exactly 1, so repeated
        // presses never accumulate shrinkage.
        transform.localScale = new Vector3(0.975f, 0.975f, 0.975f);
    }
    public void OnMouseUp()
    {
        transform.localScale = new Vector3(1f, 1f, 1f);
    }
    void Start()
    {
    }


    void Update()
    {

    }
}
