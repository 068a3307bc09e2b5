/*
 * Implements a timed pickup. While unpaused, it counts down Sure once every 60 frames, feeds the
 * frame counter to the Animator and plays the slow-clock sound. It removes itself when Sure
 * reaches 0 or glb.durum is not 2. Touching the character while oyunCan is nonzero sets
 * go.ZamanModu to true before removal. Pausing pauses the sound and freezes the countdown.
 */
using UnityEngine;

public class kod_xSaat : MonoBehaviour
{
    public kod_GlobalOyun go;
    public Global glb;
    public bool al;
    public int Sure;
    int saySure;
    Animator anim;

    public AudioSource sesSourceSaatYavas;
    public GameObject sesSaatYavas;

    bool sesCal = true;

    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        glb = GameObject.Find("Global").GetComponent<Global>();
        anim = GetComponent<Animator>();

        sesSaatYavas = GameObject.Find("ses_SaatYavas");
        sesSourceSaatYavas = sesSaatYavas.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (go.pause == 0)
        {
            anim.SetInteger("saySure", saySure);
            if (sesCal == true)
            {
                sesSourceSaatYavas.Play();
                sesCal = false;
            }
            // Example: Sure 5 lasts 300 unpaused frames; Sure 0 removes the object on its first
            // unpaused frame.
            if (Sure != 0)
            {
                saySure++;

                if (saySure == 60)
                {
                    Sure--;
                    saySure = 0;
                }
            }
            else
            {
                sesSourceSaatYavas.Stop();
                Destroy(gameObject);
            }

            // Destroy is deferred, so later checks in this frame still run: a pickup in the frame
            // the timer ends still sets go.ZamanModu.
            if (glb.durum != 2)
            {
                sesSourceSaatYavas.Stop();
                Destroy(gameObject);
            }

            if (al == true)
            {
                sesSourceSaatYavas.Stop();
                go.ZamanModu = true;
                Destroy(gameObject);
            }
        }
        else
        {
            sesSourceSaatYavas.Pause();
            sesCal = true;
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
