/*
 * Implements a key pickup. When the collider tagged "Karakter" touches it while go.oyunCan is
 * nonzero, it adds one to the shared go.Anahtar count, plays the pickup sound and removes itself.
 * The trigger callbacks only raise al; the counting happens in the next Update.
 */
using UnityEngine;

public class kod_Anahtar : MonoBehaviour
{
    public kod_GlobalOyun go;
    public bool al;

    public GameObject Arttir;

    public AudioSource sesAra;
    public GameObject ses;

    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        ses = GameObject.Find("ses_AnahtarAl");
        sesAra = ses.GetComponent<AudioSource>();

    }

    // Update is called once per frame
    void Update()
    {
        // Destroy removes the object at the end of this frame, so the key is counted once even if
        // both trigger callbacks set al.
        if (al == true)
        {
            go.Anahtar++;
            sesAra.Play();
            Destroy(gameObject);
        }

    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (go.oyunCan != 0)
        {
            if (collision.gameObject.tag == "Karakter")
            {
                al = true;
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (go.oyunCan != 0)
        {
            if (collision.gameObject.tag == "Karakter")
            {
                al = true;
            }
        }
    }
}
