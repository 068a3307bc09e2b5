/*
 * Reward button. On release it plays the click sound, resets glb.cerceve to 0 and sets odullu to 1
 * on the kod_Reklam component. Resetting cerceve lets Bolumler_Geri react again after Oyna_75 set
 * it to 3.
 */
using UnityEngine;

public class kod_watch : MonoBehaviour
{
    public bool etkin;
    private Animator anim;
    public Global glb;

    public kod_Reklam ads;

    public AudioSource sesAra;
    public GameObject ses;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        glb = GameObject.Find("Global").GetComponent<Global>();
        // Both this and glb are taken from the same "Global" object.
        ads = GameObject.Find("Global").GetComponent<kod_Reklam>();
        ses = GameObject.Find("ses_ButonTikla");
        sesAra = ses.GetComponent<AudioSource>();
    }
    private void OnMouseDown()
    {
        etkin = true;
    }
    private void OnMouseUp()
    {
        etkin = false;
        sesAra.Play();
        // Clearing cerceve happens right away on release, before odullu is read by any other code.
        glb.cerceve = 0;
        ads.odullu = 1;
    }
    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
