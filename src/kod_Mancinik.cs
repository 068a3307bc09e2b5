/*
 * Implements a catapult that runs one 85-frame launch cycle when a "DusmanSol" or "DusmanSag"
 * collider stays in its trigger. While go.pause is 0, Update looks up the active character by name
 * each frame and feeds the frame counter say to the Animator. It spawns one copy of the scene's
 * "Yumurta" object per cycle and plays the launch and wheel sounds only when the active character
 * is near in x. Pausing stops the counter where it is.
 */
using UnityEngine;

public class kod_Mancinik : MonoBehaviour
{
    Animator anim;
    public kod_GlobalOyun go;
    public GameObject Yumurta;
    int say;
    public bool Calis;
    public Transform karakter;
    public AudioSource sesAraCark;
    public GameObject sesCark;
    public AudioSource sesAraFirlat;
    public GameObject sesFirlat;
    /// <summary>
    /// Allows one projectile per cycle; it is re-armed only while say is below 11.
    /// </summary>
    bool uret = true;

    /// <summary>
    /// The sound flags are re-armed whenever say leaves their window, so each sound is tried once
    /// per cycle.
    /// </summary>
    bool SesCalCark = true;
    bool SesCalFirlat = true;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        Yumurta = GameObject.Find("Yumurta");
        // Only EtkinKarakter values 0, 1 and 2 set karakter; any other value leaves it as it was.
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

        sesCark = GameObject.Find("ses_MancinikCark");
        sesAraCark = sesCark.GetComponent<AudioSource>();
        sesFirlat = GameObject.Find("ses_MancinikFirlat");
        sesAraFirlat = sesFirlat.GetComponent<AudioSource>();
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
                // The Animator receives say before the increment, so it sees 0 to 84.
                anim.SetInteger("say", say);
                say++;

                // After say reaches 85 the cycle stops, but OnTriggerStay2D sets Calis again while
                // an enemy is still inside, starting a new cycle.
                if (say >= 85)
                {
                    say = 0;
                    Calis = false;
                }

                if (say < 11)
                {
                    uret = true;
                }

                // The first frame where say reaches 12 spawns the copy 0.32 left of and 0.56 above
                // the catapult.
                if (say > 11 && uret == true)
                {
                    GameObject yumurta = Instantiate(Yumurta);
                    yumurta.transform.position = new Vector2(transform.position.x - 0.32f, transform.position.y + 0.56f);
                    uret = false;
                }


                if (say > 0 && say < 5)
                {
                    if (SesCalFirlat == true)
                    {
                        // Example: catapult at x 20 and character at x 8 gives 12, which is inside
                        // -10 to 15, so the sound plays. The flag clears even when out of range,
                        // so it is not retried later in the window.
                        if (transform.position.x - karakter.position.x < 15 && transform.position.x - karakter.position.x > -10)
                        {
                            sesAraFirlat.Play();
                        }
                     
                        SesCalFirlat = false;
                    }
                    
                }
                else
                {
                    SesCalFirlat = true;
                }

                // The wheel sound window runs from say 32 to the end of the cycle, with a narrower
                // range of ±8.
                if (say > 31)
                {
                    if (SesCalCark == true)
                    {
                        if (transform.position.x - karakter.position.x < 8 && transform.position.x - karakter.position.x > -8)
                        {
                            sesAraCark.Play();
                        }
                      
                        SesCalCark = false;
                    }

                }
                else
                {
                    SesCalCark = true;
                }



            }

        }
    }
}
