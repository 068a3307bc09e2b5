/*
 * Enemy that patrols left and right, hops after 30 grounded frames, and dies when squashed or when
 * it falls below y -6.5. Update runs the timer, patrol and hop only while go.pause is 0. Death
 * handling and Paused run every frame; Paused freezes gravity and velocity during a pause and
 * restores them afterwards. Child triggers set yerde and ol, and FixedUpdate feeds h, yerde and ol
 * to the animator. An enemy with anahtar set adds one to go.Anahtar and spawns a copy of
 * ArttirAnahtar when it dies.
 */
using UnityEngine;

public class kod_Dusman : MonoBehaviour
{
    private Rigidbody2D agirlik;
    private Animator anim;
    public kod_GlobalOyun go;
    public Transform BekleZemin;
    public int dusmanNo;
    public int ziplamaGucu;
    public int sure;
    int SureKayit;
    public float hiz;
    public bool anahtar;

    public GameObject Arttir;

    public bool yerde;
    public bool ol;

    public AudioSource sesAraAnahtar;
    public GameObject sesAnahtar;
    public AudioSource sesAraEzil;
    public GameObject sesEzil;
    int sureSay = 0;
    int ZiplaSay = 0;

    int h = 1;

    public float VelocityY;
    public bool Durduruldumu = false;
    int olumSay;

    // Start is called before the first frame update
    void Start()
    {
        agirlik = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        Arttir = GameObject.Find("ArttirAnahtar");
        // SureKayit keeps the Inspector's sure, so every patrol leg restarts from the same count.
        SureKayit = sure;
        sesAnahtar = GameObject.Find("ses_AnahtarAl");
        sesAraAnahtar = sesAnahtar.GetComponent<AudioSource>();
        sesEzil = GameObject.Find("ses_DusmanEzil");
        sesAraEzil = sesEzil.GetComponent<AudioSource>();
    }
    // Update is called once per frame
    void Update()
    {
        if(go.pause == 0)
        {
            Sure();
            HareketYatay();
            HareketDikey();
        }
        Olum();
        Paused();
    }

    private void FixedUpdate()
    {
        if(go.pause == 0)
        {
            VelocityY = agirlik.velocity.y;
            anim.SetInteger("hiz", h);
            anim.SetBool("yerde", yerde);
            anim.SetBool("ol", ol);
        }
    }
    public void Sure()
    {
        // sure drops by one every 60 frames, which is about once a second at 60 fps.
        sureSay = sureSay + 1;
        if (sureSay == 60)
        {
            sure = sure - 1;
            sureSay = 0;
        }
    }
    public void HareketYatay()
    {
        // The enemy stands still while sure is 1, and h flips when sure hits 0. Trace with sure 3:
        // it walks during 3 and 2, stands during 1, then turns and reloads 3.
        if (sure > 1 && h != 0)
        {
            transform.Translate(h * hiz * Time.deltaTime, 0, 0);
        }
        if (sure == 0)
        {
            h = h * -1;
            sure = SureKayit;
        }
    }
    public void HareketDikey()
    {
        if(ZiplaSay >= 30)
        {
            // Cancelling the vertical velocity before the force makes every hop start from zero
            // vertical speed.
            agirlik.velocity += new Vector2(0, -agirlik.velocity.y);
            agirlik.AddForce(Vector2.up * ziplamaGucu);
            ZiplaSay = 0;
        }
        // Only grounded frames count. The counter reaching 30 triggers the hop at the start of the
        // next frame.
        if(yerde == true && ZiplaSay < 30)
        {
            ZiplaSay = ZiplaSay + 1;
        }
    }
    public void Paused()
    {
        if(go.pause == 0)
        {
            // On the first frame after a pause, Durduruldumu is still true, so VelocityY keeps the
            // value saved before the pause and that vertical speed is restored.
            if(Durduruldumu==false)
            VelocityY = agirlik.velocity.y;
            Durduruldumu = false;
            agirlik.gravityScale = 1f;
            // Horizontal velocity is always zeroed because the patrol moves the transform with
            // Translate.
            agirlik.velocity = new Vector2(0, VelocityY);
        }
        else
        {
            agirlik.gravityScale = 0f;
            agirlik.velocity = new Vector2(0, 0);
            Durduruldumu = true;
        }
    }
    public void Olum()
    {
        if (ol == true)
        {
            // olumSay is 0 only on the first death frame, so the sounds, key reward and speed
            // zeroing happen once.
            if (olumSay == 0)
            {
                hiz = 0f;
                ziplamaGucu = 0;
                sesAraEzil.Play();
                if (anahtar == true)
                {
                    sesAraAnahtar.Play();
                    go.Anahtar++;
                    GameObject yeni;
                    yeni = Instantiate(Arttir);
                    yeni.transform.position = new Vector2(this.transform.position.x, this.transform.position.y);
                }
            }
            olumSay = olumSay + 1;
            // Olum also runs while paused, so this 30-frame countdown continues through a pause.
            if(olumSay >= 30)
            {
                Destroy(this.gameObject);
            }
        }
        // A fall below -6.5 only sets ol. The death steps above then start on the next frame.
        if (this.transform.position.y < -6.5f)
        {
            ol = true;
        }
    }
}
