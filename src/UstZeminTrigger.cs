/*
 * Tracks whether this trigger touches ground. go.ustZemin is true while a collider tagged "Zemin"
 * is inside it and false once one leaves.
 */
using UnityEngine;

public class UstZeminTrigger : MonoBehaviour
{
    public kod_GlobalOyun go;

    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            go.ustZemin = true;
        }
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            go.ustZemin = true;
        }
    }
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            // If two Zemin colliders overlap the trigger, leaving one clears the flag.
            // OnTriggerStay2D sets it again on the next physics step while the other is still
            // touched.
            go.ustZemin = false;
        }
    }
}
