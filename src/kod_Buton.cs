/*
 * Pause-menu style button. Pressing drives the press animation through etkin. Releasing writes
 * this button's pauseNo into go.pause and plays the click sound.
 */
using UnityEngine;

public class kod_Buton : MonoBehaviour {

    public bool etkin = false;
    private Animator anim;
    public kod_GlobalOyun go;
    public int pauseNo;

    public AudioSource sesAra;
    public GameObject ses;

    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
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
        // A pauseNo of 0 resumes play. Any other value keeps the game paused and moves the
        // kod_Cerceve whose CerceveNo matches it onto the camera.
        go.pause = pauseNo;

        sesAra.Play();
    }

    // Update is called once per frame
    void Update () {
        anim.SetBool("etkin", etkin);
    }
}
