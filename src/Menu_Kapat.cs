using UnityEngine;

/// <summary>
/// Quit button: the press state drives the animator, and release plays the click and quits the
/// application.
/// </summary>
public class Menu_Kapat : MonoBehaviour
{
    public bool etkin;
    private Animator anim;

    public AudioSource sesAra;
    public GameObject ses;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();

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
        // Application.Quit has no effect in the editor, and it may cut off the click sound just
        // started.
        Application.Quit();
    }
    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
