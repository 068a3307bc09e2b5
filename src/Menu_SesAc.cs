/*
 * Sound toggle button. Each release flips glb.sesKapat between 0 and 1 and plays the click sound.
 * The animator receives both the press state and the current sesKapat value.
 */
using UnityEngine;

public class Menu_SesAc : MonoBehaviour
{
    public bool etkin;
    public Global glb;
    private Animator anim;

    public AudioSource sesAra;
    public GameObject ses;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        glb = GameObject.Find("Global").GetComponent<Global>();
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
        // Any value other than 0, not only 1, is turned into 0 here.
        if (glb.sesKapat == 0)
        {
            glb.sesKapat = 1;
        }
        else
        {
            glb.sesKapat = 0;
        }
        sesAra.Play();
    }
    public void FixedUpdate()
    {
        // Writes the flag on every physics step, so the saved value follows glb.sesKapat even when
        // other code changes it.
        PlayerPrefs.SetInt("sesKapat", glb.sesKapat);
    }
    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
        anim.SetInteger("sesKapat", glb.sesKapat);
    }
}
