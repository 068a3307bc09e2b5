/*
 * Sends Global's CanSayi to the Animator's can parameter every frame. A click sets cerceve to 3
 * and plays a click sound.
 */
using UnityEngine;

public class kod_ReklamCan : MonoBehaviour
{
    Animator anim;
    public Global glb;
    public AudioSource sesAra;
    public GameObject ses;

    void Start()
    {
        anim = GetComponent<Animator>();
        glb = GameObject.Find("Global").GetComponent<Global>();
        ses = GameObject.Find("ses_ButonTikla"); sesAra = ses.GetComponent<AudioSource>();
    }

    void OnMouseUp()
    {
        // The click acts only when CanSayi is below 5 and cerceve is 0; otherwise it is ignored.
        if (glb.CanSayi < 5 && glb.cerceve == 0)
        {
            glb.cerceve = 3;
            sesAra.Play();
        }
    }
    void Update()
    {
        anim.SetInteger("can", glb.CanSayi);
    }
}
