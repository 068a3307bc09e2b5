/*
 * Horizontal lift that shuttles between its start x and HedefX, stepped in FixedUpdate only while
 * go.pause is 0. At each end it halts, waits while sure counts 120 physics steps, and reverses. y
 * is pinned to the start value.
 */
using UnityEngine;

public class kod_AsansorYatay : MonoBehaviour
{
    private int sure;
    private int yukselYon;
    private float KonumX;
    private float KonumY;

    public float HedefX;
    public float yukselHiz;

    public kod_GlobalOyun go;
    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        KonumX = this.transform.position.x;
        KonumY = this.transform.position.y;
    }

    private void FixedUpdate()
    {
        if (go.pause == 0)
        {
            // Rebuilding the position pins y to its start height and sets z to 0.
            this.transform.position = new Vector3(this.transform.position.x, KonumY);
            this.transform.Translate(yukselYon * yukselHiz * Time.deltaTime, 0, 0);
            if (this.transform.position.x <= KonumX)
            {
                // On the first step at an end, sure is 0, so motion stops there. The lift can sit
                // slightly past the limit by the distance of that step.
                if (sure == 0)
                {
                    yukselYon = 0;
                }
                // At a 0.02 s fixed step, 120 steps is a 2.4 s wait.
                if (sure < 120)
                {
                    sure++;
                }
                else
                {
                    yukselYon = 1;
                }
            }
            else if (this.transform.position.x >= HedefX)
            {
                if (sure == 0)
                {
                    yukselYon = 0;
                }
                if (sure < 120)
                {
                    sure++;
                }
                else
                {
                    yukselYon = -1;
                }
            }
            else
            {
                // Clearing sure mid-travel gives the next end a full wait.
                sure = 0;
            }
        }
    }
}
