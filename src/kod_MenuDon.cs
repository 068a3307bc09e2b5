/*
 * Button that goes back to the "Bolumler" scene on release and plays the click sound. While it is
 * held, etkin drives the press animation.
 */
using UnityEngine;

public class kod_MenuDon : MonoBehaviour {

    public bool etkin = false;
    private Animator anim;
    public kod_GlobalOyun go;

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
        
        // No pause or global state is reset before leaving; the scene load replaces this scene's
        // objects.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Bolumler");

        sesAra.Play();

    }

    // Update is called once per frame
    void Update () {
        anim.SetBool("etkin", etkin);
    }
}
