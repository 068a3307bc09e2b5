/*
 * Button that reloads the scene that is currently active and plays the click sound. Pressing sets
 * etkin for the press animation.
 */
using UnityEngine;

public class kod_Restart : MonoBehaviour {

    public bool etkin = false;
    private Animator anim;
    public kod_GlobalOyun go;

    UnityEngine.SceneManagement.Scene SahneAdiAl;
    string SahneAdi;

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
        
        // SahneAdi is filled only in Update, so this relies on at least one Update having run
        // before the release.
        UnityEngine.SceneManagement.SceneManager.LoadScene(SahneAdi);

        sesAra.Play();
    }

        // Update is called once per frame
        void Update () {
        anim.SetBool("etkin", etkin);

        // The active scene name is read again every frame, so the reload targets whatever scene
        // was active on the last frame.
        SahneAdiAl = UnityEngine.SceneManagement.SceneManager.GetActiveScene();
        SahneAdi = SahneAdiAl.name;
    }
}
