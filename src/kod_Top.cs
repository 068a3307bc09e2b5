/*
 * Implements a cannon that runs a 120-frame firing cycle when a "DusmanSol" or "DusmanSag"
 * collider stays in its trigger. While go.pause is 0, Update looks up the active character by name
 * each frame, feeds say to the Animator and fires one copy of the scene's "Gulle" object per
 * cycle. Pausing holds the cycle in place.
 */
using UnityEngine;

public class kod_Top : MonoBehaviour
{
    Animator anim;
    public kod_GlobalOyun go;
    public GameObject Gulle;
    public Transform karakter;
    int say;
    public bool Calis;

    bool uret = true;

    public AudioSource sesAra;
    public GameObject ses;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        Gulle = GameObject.Find("Gulle");
        // Only EtkinKarakter values 0, 1 and 2 set karakter; any other value leaves it unset.
        if (go.EtkinKarakter == 0)
        {
            karakter = GameObject.Find("Kucuk").transform;
        }

        if (go.EtkinKarakter == 1)
        {
            karakter = GameObject.Find("Orta").transform;
        }

        if (go.EtkinKarakter == 2)
        {
            karakter = GameObject.Find("Buyuk").transform;
        }

        ses = GameObject.Find("ses_Top");
        sesAra = ses.GetComponent<AudioSource>();
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "DusmanSol" || collision.gameObject.tag == "DusmanSag")
        {
            Calis = true;
            
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (go.pause == 0)
        {
            if (go.EtkinKarakter == 0)
            {
                karakter = GameObject.Find("Kucuk").transform;
            }

            if (go.EtkinKarakter == 1)
            {
                karakter = GameObject.Find("Orta").transform;
            }

            if (go.EtkinKarakter == 2)
            {
                karakter = GameObject.Find("Buyuk").transform;
            }

            if (Calis == true)
            {
                anim.SetInteger("say", say);
                say++;

                // The cycle ends at 120, but OnTriggerStay2D restarts it while an enemy is still
                // inside.
                if (say >= 120)
                {
                    say = 0;
                    Calis = false;
                }

                // uret is re-armed during say 0 to 10, so exactly one shot fires, on the first
                // frame say reaches 22.
                if (say < 11)
                {
                    uret = true;
                }

                if (say > 21 && uret == true)
                {
                    // Example: cannon at x 30 and character at x 35 gives -5, so the sound plays;
                    // a character at x 45 gives -15, so it is silent. The shot fires either way.
                    if (transform.position.x - karakter.position.x < 15 && transform.position.x - karakter.position.x > -10)
                    {
                        sesAra.Play();
                    }
                    GameObject gulle = Instantiate(Gulle);
                    gulle.transform.position = new Vector2(transform.position.x - 1.53f, transform.position.y + 0.4f);
                    uret = false;
                }
            }
        }
    }
}
