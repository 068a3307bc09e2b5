/*
 * Red flag, the second step of the flag sequence. When the character is inside it with go.islem
 * set and go.Sancak at 1, it raises Sancak to 2, which opens kod_KaleKapi. It also saves its
 * position as the respawn point and plays ses_Sancak. Because Sancak only becomes 1 through the
 * blue flag, that flag has to be taken first.
 */
using UnityEngine;

public class kod_KirmiziSancak : MonoBehaviour
{
    private Animator anim;
    public kod_GlobalOyun go;
    public int say;
    public int animasyon;
    public bool girdi;

    public AudioSource sesAra;
    public GameObject ses;
    bool sesCal = false;

    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        ses = GameObject.Find("ses_Sancak");
        sesAra = ses.GetComponent<AudioSource>();
    }
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            girdi = true;
        }
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            girdi = true;
        }
    }
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            girdi = false;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Once Sancak is 2, this test fails, so the capture, save and sound happen only once.
        if (girdi == true && go.Sancak == 1 && go.islem == true)
        {
            go.Sancak = 2;
            animasyon = 1;
            // Overwriting KayitX/KayitY also makes any kod_CheckPoint that was active inactive.
            go.KayitX = this.transform.position.x;
            go.KayitY = this.transform.position.y;
            sesCal = true;
        }
        if (sesCal == true)
        {
            sesAra.Play();
            sesCal = false;
        }
        // Counting from say 0, the animator sees 1 on frames 1 to 11 and 2 from frame 12 on.
        if (animasyon == 1)
        {
            say++;
            if (say == 12)
            {
                animasyon = 2;
            }
        }
        anim.SetInteger("animasyon", animasyon);
    }
}
