/*
 * Ground sensor on a child of the character that reports ground contact to the kod_Orta on the
 * root object. Contact with "Zemin" must last 4 frames before yerde is set and the double jump is
 * cleared. Losing contact clears yerde at once.
 */
using UnityEngine;

public class kod_ZeminTrigger : MonoBehaviour {

    private kod_Orta ko;
    public bool yerdeMi;
    public int yerdeSay;

    // Use this for initialization
    void Start () {
        // The root object of this sensor must carry kod_Orta.
        ko = transform.root.gameObject.GetComponent<kod_Orta>();
    }
	
	// Update is called once per frame
	void Update () {

        if (yerdeMi)
        {
            if (yerdeSay < 4)
            {
                yerdeSay++;
            }
        }
        else
        {
            // With several "Zemin" colliders, leaving one clears yerde until the next Stay call
            // from another sets yerdeMi again.
            ko.yerde = false;
            yerdeSay = 0;
        }

        // The counter reaches 4 on the fourth contact frame and is then set to 5. The assignments
        // therefore run once per landing and are not repeated while standing.
        if (yerdeSay == 4)
        {
            ko.yerde = true;
            ko.doubleJump = false;
            yerdeSay = 5;
        }

    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            yerdeMi = true;
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            yerdeMi = true;
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            yerdeMi = false;
        }
    }

}
