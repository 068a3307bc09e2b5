/*
 * Implements a clickable icon for one character: EtkinKarakter 0 is "Kucuk", 1 is "Orta" and 2 is
 * "Buyuk". A click only sets tikla, and only when the icon's character is not the active one, the
 * game is unpaused and alive, and go.ustZemin is false. Update then calls KarakterDegistir, which
 * moves the chosen character onto the active one and spawns a copy of the scene's "Duman" object
 * as a child of this icon. It also plays a sound and writes go.EtkinKarakter. The say counter then
 * sends the previous character to a waiting spot beside BekleZemin.
 */
using UnityEngine;

public class kod_KarakterSimge : MonoBehaviour
{
    public int EtkinKarakter;
    Animator anim;
    public kod_GlobalOyun go;

    public Transform karakterKucuk;
    public Transform karakterOrta;
    public Transform karakterBuyuk;
    public Transform BekleZemin;

    public GameObject Duman;

    public bool tikla;

    public AudioSource sesAra;
    public GameObject ses;

    /// <summary>
    /// Holds 6 when idle. KarakterDegistir sets 0, 2 or 4, and Update raises that to 1, 3 or 5,
    /// which parks Kucuk, Orta or Buyuk respectively.
    /// </summary>
    int say = 6;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        karakterKucuk = GameObject.Find("Kucuk").transform;
        karakterOrta = GameObject.Find("Orta").transform;
        karakterBuyuk = GameObject.Find("Buyuk").transform;
        BekleZemin = GameObject.Find("BekleZemin").transform;
        Duman = GameObject.Find("Duman");

        ses = GameObject.Find("ses_Duman");
        sesAra = ses.GetComponent<AudioSource>();
    }

    private void OnMouseDown()
    {
        if (go.EtkinKarakter != EtkinKarakter && go.pause == 0 && go.oyunCan != 0 && go.ustZemin == false)
        {
            tikla = true;

        }
    }

    public void KarakterDegistir()
    {
        if (tikla == true)
        {
            if (go.EtkinKarakter == 0)
            {
                if (EtkinKarakter == 1)
                {
                    // The smoke is raised by 0.1 for Orta and 0.3 for Buyuk, matching each
                    // target's size offset used in these branches.
                    karakterOrta.position = new Vector3(karakterKucuk.position.x, karakterKucuk.position.y, 0);
                    GameObject duman = Instantiate(Duman);
                    duman.transform.position = new Vector2(karakterKucuk.position.x, karakterKucuk.position.y + 0.1f);
                    duman.transform.parent = this.gameObject.transform;
                }

                if (EtkinKarakter == 2)
                {
                    karakterBuyuk.position = new Vector3(karakterKucuk.position.x, karakterKucuk.position.y, 0);
                    GameObject duman = Instantiate(Duman);
                    duman.transform.position = new Vector2(karakterKucuk.position.x, karakterKucuk.position.y + 0.3f);
                    duman.transform.parent = this.gameObject.transform;
                }
                sesAra.Play();
                say = 0;
            }

            else if (go.EtkinKarakter == 1)
            {
                if (EtkinKarakter == 0)
                {
                    karakterKucuk.position = new Vector3(karakterOrta.position.x, karakterOrta.position.y, 0);
                    GameObject duman = Instantiate(Duman);
                    duman.transform.position = new Vector2(karakterOrta.position.x, karakterOrta.position.y);
                    duman.transform.parent = this.gameObject.transform;
                }

                if (EtkinKarakter == 2)
                {
                    karakterBuyuk.position = new Vector3(karakterOrta.position.x, karakterOrta.position.y, 0);
                    GameObject duman = Instantiate(Duman);
                    duman.transform.position = new Vector2(karakterOrta.position.x, karakterOrta.position.y + 0.3f);
                    duman.transform.parent = this.gameObject.transform;

                }
                sesAra.Play();
                say = 2;

            }

            else if (go.EtkinKarakter == 2)
            {
                if (EtkinKarakter == 0)
                {
                    karakterKucuk.position = new Vector3(karakterBuyuk.position.x, karakterBuyuk.position.y, 0);
                    GameObject duman = Instantiate(Duman);
                    duman.transform.position = new Vector2(karakterBuyuk.position.x, karakterBuyuk.position.y);
                    duman.transform.parent = this.gameObject.transform;

                }

                if (EtkinKarakter == 1)
                {
                    karakterOrta.position = new Vector3(karakterBuyuk.position.x, karakterBuyuk.position.y, 0);
                    GameObject duman = Instantiate(Duman);
                    duman.transform.position = new Vector2(karakterBuyuk.position.x, karakterBuyuk.position.y + 0.1f);
                    duman.transform.parent = this.gameObject.transform;
                }
                sesAra.Play();
                say = 4;

            }
            // Written before the Animator call in Update, so the icon animation shows the new
            // character in the same frame.
            go.EtkinKarakter = EtkinKarakter;
            tikla = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        KarakterDegistir();
        anim.SetInteger("Karakter", go.EtkinKarakter);
        // The parking spots are BekleZemin x - 1, x and x + 1 for Kucuk, Orta and Buyuk, each
        // lifted by its own height offset.
        if(say == 1)
        {
            karakterKucuk.position = new Vector3(BekleZemin.position.x - 1, BekleZemin.position.y + 1.077931f, 0);
            say = 6;

        }
        if (say == 3)
        {
            karakterOrta.position = new Vector3(BekleZemin.position.x, BekleZemin.position.y + 1.077601f, 0);
            say = 6;
        }
        if (say == 5)
        {
            karakterBuyuk.position = new Vector3(BekleZemin.position.x + 1, BekleZemin.position.y + 1.077011f, 0);
            say = 6;
        }
        // The counter advances only while a park is pending, so 6 stays put.
        if (say != 6)
        {
            say++;
        }
    }
}
