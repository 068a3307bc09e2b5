/*
 * Back button that returns to the "Menu" scene. It only reacts while glb.cerceve is 0. Pressing
 * raises the animator's "etkin" flag, and releasing loads "Menu" and plays the shared click sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bolumler_Geri : MonoBehaviour
{
    public bool etkin;
    private Animator anim;
    public Global glb;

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
        // Any non-zero cerceve blocks the press entirely; Oyna_75 sets it to 3 and kod_watch sets
        // it back to 0.
        if (glb.cerceve == 0)
        {
            etkin = true;
        }
    }
    private void OnMouseUp()
    {
        if (glb.cerceve == 0)
        {
            etkin = false;
            // LoadScene finishes the switch at the end of the frame, so the Play call below still
            // runs.
            SceneManager.LoadScene("Menu");
            sesAra.Play();
        }
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
