/*
 * Button that returns from a finished level. Pressing sets etkin, which Update copies into the
 * Animator's "etkin" bool every frame. Releasing loads "Bitti" when Global.BolumAdi is "10",
 * otherwise "Bolumler", and plays the click sound.
 */
using UnityEngine;

public class kod_BittiMenuDon : MonoBehaviour {

    public bool etkin = false;
    private Animator anim;
    public kod_GlobalOyun go;
    public Global glb;

    public AudioSource sesAra;
    public GameObject ses;

    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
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

        // This is a string comparison, so only the exact text "10" leads to the "Bitti" scene.
        if (glb.BolumAdi == "10")
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("Bitti");
        }
        else
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("Bolumler");
        }
        sesAra.Play();
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
