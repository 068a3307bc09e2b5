using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Play button: release plays the click and loads the "Bolumler" scene; the press state drives the
/// animator.
/// </summary>
public class Menu_Oyna : MonoBehaviour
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
        SceneManager.LoadScene("Bolumler");
    }
    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
