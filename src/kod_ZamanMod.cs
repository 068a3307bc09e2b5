/*
 * Implements a camera-attached display. Its scene position is stored at Start as an offset from
 * the camera. While unpaused, it sits at camera plus offset when its ZamanMod flag equals
 * go.ZamanModu, and 30 units further left otherwise. Displays with ZamanMod set feed go.salise to
 * the Animator. The fast-clock sound plays when go.ZamanModu is true; a pause pauses it and
 * re-arms sesCal, so it is played again on resume.
 */
using UnityEngine;

public class kod_ZamanMod : MonoBehaviour
{
    public kod_GlobalOyun go;
    public bool ZamanMod;
    public Transform kamera;
    public float KonumX;
    public float KonumY;

    Animator anim;

    public AudioSource sesSourceSaatHizli;
    public GameObject sesSaatHizli;

    bool sesCal = true;

    void Start()
    {
        kamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        anim = GetComponent<Animator>();
        // The scene position is used as a camera-relative offset. Example: with a start of (5, 3)
        // and the camera at (40, 0), it is drawn at (45, 3), or at (15, 3) when its flag does not
        // match.
        KonumX = transform.position.x;
        KonumY = transform.position.y;

        sesSaatHizli = GameObject.Find("ses_SaatHizli");
        sesSourceSaatHizli = sesSaatHizli.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (go.pause == 0)
        {
            if (ZamanMod == true)
            {
                anim.SetInteger("saySure", go.salise);
            }
            if (go.ZamanModu == true && sesCal == true)
            {
                sesSourceSaatHizli.Play();
                sesCal = false;
            }
            if (ZamanMod == go.ZamanModu)
            {
                transform.position = new Vector2(kamera.position.x + KonumX, kamera.position.y + KonumY);

            }
            else
            {
                transform.position = new Vector2(kamera.position.x + KonumX - 30, kamera.position.y + KonumY);
            }

        }
        else
        {
            sesSourceSaatHizli.Pause();
            sesCal = true;
        }
    }


}
