/*
 * Play button for the chosen level. If glb.CanSayi is non-zero, a release loads the scene named by
 * glb.BolumAdi. Otherwise it sets glb.cerceve to 3, which also blocks Bolumler_Geri. The click
 * sound plays in both cases.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Oyna_75 : MonoBehaviour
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
        etkin = true;
    }
    private void OnMouseUp()
    {
        etkin = false;
        if (glb.CanSayi != 0)
        {
            // Level "1" goes through the "Basla" scene instead. There, kod_Oyun_Basla loads scene
            // "1" after enough clicks advance its anm counter from 1 to 8.
            if (glb.BolumAdi == "1")
            {
                SceneManager.LoadScene("Basla");
            }
            else
            {
                SceneManager.LoadScene(glb.BolumAdi);
            }
        }
        else
        {
            glb.cerceve = 3;
        }
        sesAra.Play();
    }
    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
    }
}
