/*
 * Animates one pooled floating "+N" label that Game reuses for each click.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClickObject : MonoBehaviour
{
    public bool move;

    /// <summary>
    /// Drift per second in local units, chosen anew on each StartMotion call.
    /// </summary>
    public Vector2 randomVector;

    private void Update()
    {
        if (!move)
            return;

        // Moves by the vector scaled by frame time, so the speed does not depend on frame rate.
        transform.Translate(randomVector * Time.deltaTime);
    }

    /// <summary>
    /// Resets the reused label to its start position before showing the new value, so it does not
    /// keep drifting from wherever its last use ended.
    /// </summary>
    public void StartMotion(double score)
    {
        gameObject.transform.localPosition = new Vector2(0, -351);
        GetComponent<Text>().text = "+" + score;
        // The integer overload of Random.Range excludes its maximum, so each axis takes a whole
        // value from -5 to 4.
        randomVector = new Vector2(Random.Range(-5, 5), Random.Range(-5, 5));
        move = true;
        GetComponent<Animation>().Play("ClickTextAnim");
    }
}
