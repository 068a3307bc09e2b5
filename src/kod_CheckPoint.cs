/*
 * Checkpoint. When the character is inside its trigger while go.islem is set, it stores its own
 * position in go.KayitX/KayitY and plays ses_Check. It counts as active only while the saved
 * position equals its own. Another checkpoint or flag saving its own position therefore makes this
 * one inactive. The say counter drives the animator: 11 to 20 while active, 1 to 10 while not.
 */
using UnityEngine;

public class kod_CheckPoint : MonoBehaviour
{
    private Animator anim;
    public kod_GlobalOyun go;

    public bool girdi;
    public bool etkin;
    public int say = 10;

    public AudioSource sesAra;
    public GameObject ses;
    bool sesCal=false;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        ses = GameObject.Find("ses_Check");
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
        // The exact float comparison matches because the saved values are copied straight from
        // this transform's position.
        if (go.KayitX == this.transform.position.x && go.KayitY == this.transform.position.y)
        {
            etkin = true;
        }
        else
        {
            etkin = false;
        }

        // Requiring etkin to be false means holding the button inside an already active checkpoint
        // does not save again or replay the sound.
        if (girdi==true && etkin == false && go.islem == true )
        {
            go.KayitX = this.transform.position.x;
            go.KayitY = this.transform.position.y;
            sesCal = true;
        }
        if(sesCal == true)
        {
            sesAra.Play();
            sesCal = false;
        }
        

        // Trace from the default 10: activation turns 10 into 11, then say rises one per frame and
        // stops at 20. Deactivation at 20 turns it into 1, then it rises to 10.
        if (etkin == true)
        {
            if (say == 10)
            {
                say = 11;
            }
            if (say < 20)
            {
                say = say + 1;
            }
        }
        else
        {
            if (say == 20)
            {
                say = 1;
            }
            if (say < 10)
            {
                say = say + 1;
            }
        }
        anim.SetInteger("say", say);
    }
}
