/*
 * Implements a prisoner that registers itself at Start by adding one to go.ToplamTutsak and
 * go.KalanTutsak. While the character overlaps it, go.Anahtar is positive and go.islem is true, it
 * spends one key, lowers KalanTutsak, plays the unlock sound and moves the animation to state 1.
 * State 2 follows 47 frames later.
 */
using UnityEngine;

public class kod_Tutsak : MonoBehaviour
{
    Animator anim;
    public kod_GlobalOyun go;
    public int say;
    public int animasyon;
    /// <summary>
    /// Set by enter and stay and cleared by exit, so it is true only while the character overlaps.
    /// </summary>
    public bool girdi;

    public AudioSource sesAra;
    public GameObject ses;


    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        go.ToplamTutsak++;
        go.KalanTutsak++;

        ses = GameObject.Find("ses_KilitAc");
        sesAra = ses.GetComponent<AudioSource>();
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            girdi = true;
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            girdi = true;
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            girdi = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (girdi == true)
        {
            if (go.Anahtar > 0)
            {
                if (go.islem == true)
                {
                    // animasyon never returns to 0, so each prisoner consumes at most one key.
                    if (animasyon == 0)
                    {
                        sesAra.Play();
                        go.KalanTutsak--;
                        go.Anahtar--;
                        animasyon = 1;
                    }
                }
            }
        }

        if (animasyon == 1)
        {
            // say first reaches 47 on the 47th frame of state 1. In state 2 it stops counting.
            say++;
            if (say == 47)
            {
                animasyon = 2;
            }
        }

        anim.SetInteger("animasyon", animasyon);
    }
}
