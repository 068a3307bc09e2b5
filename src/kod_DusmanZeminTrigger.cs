/*
 * Ground sensor for the enemy on the hierarchy root. ko.yerde is true while a collider tagged
 * "Zemin" touches this trigger and false when one leaves.
 */
using UnityEngine;

public class kod_DusmanZeminTrigger : MonoBehaviour
{
    kod_Dusman ko;

    void Start()
    {
        ko = this.transform.root.gameObject.GetComponent<kod_Dusman>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            ko.yerde = true;
        }
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            ko.yerde = true;
        }
    }
    /// <summary>
    /// Leaving one of two overlapping Zemin colliders clears yerde, but OnTriggerStay2D sets it
    /// again on the next physics step.
    /// </summary>
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Zemin")
        {
            ko.yerde = false;
        }
    }
}
