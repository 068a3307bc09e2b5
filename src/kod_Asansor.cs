/*
 * Vertical lift that shuttles between its start height and HedefY, stepped in FixedUpdate only
 * while go.pause is 0. At each end it stops, waits while sure counts 120 physics steps, and then
 * reverses. x is held at the start value the whole time.
 */
using UnityEngine;

public class kod_Asansor : MonoBehaviour
{
    private int sure;
    private int yukselYon;
    private float KonumX;
    private float KonumY;

    public float HedefY;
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
            // Rebuilding the position this way pins x to its start value and also sets z to 0.
            this.transform.position = new Vector3(KonumX, this.transform.position.y);
            this.transform.Translate(0, yukselYon * yukselHiz * Time.deltaTime, 0);
            if (this.transform.position.y <= KonumY)
            {
                // On the first step at an end, sure is still 0, so the lift stops there. It may
                // end slightly past the limit by the distance of that last step.
                if (sure == 0)
                {
                    yukselYon = 0;
                }
                // At a 0.02 s fixed step, 120 steps is a 2.4 s pause before it starts moving
                // again.
                if (sure < 120)
                {
                    sure++;
                }
                else
                {
                    yukselYon = 1;
                }
            }
            else if (this.transform.position.y >= HedefY)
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
                // Clearing sure while between the ends gives the next end a full 120-step wait.
                sure = 0;
            }
        }
    }
}
