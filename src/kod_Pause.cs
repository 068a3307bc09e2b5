/*
 * Implements the pause button. A click while unpaused and alive sets go.pause to 1, plays a click
 * sound and sets etkin for the pressed animation. Releasing clears etkin only if go.pause is
 * already 0 again, so the pressed look stays through a pause. This class never sets go.pause back
 * to 0.
 */
using UnityEngine;

public class kod_Pause : MonoBehaviour
{
    public bool etkin;

    Animator anim;
    public kod_GlobalOyun go;

    public AudioSource sesAra;
    public GameObject ses;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        
        ses = GameObject.Find("ses_ButonTikla");
        sesAra = ses.GetComponent<AudioSource>();
    }

    private void OnMouseDown()
    {
        if (go.pause == 0 && go.oyunCan != 0)
        {
            etkin = true;
            go.pause = 1;
            sesAra.Play();
        }
    }

    private void OnMouseUp()
    {
        if (go.pause == 0)
        {
            etkin = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
