using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Intro clicker: each release advances anm, and reaching 8 loads scene "1", so seven clicks are
/// needed.
/// </summary>
public class kod_Oyun_Basla : MonoBehaviour
{
    private Animator anim;
    private int anm = 1;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetInteger("anm", anm);
        if (anm == 8)
        {
            SceneManager.LoadScene("1");
        }
    }
    private void OnMouseUp()
    {
        anm++;
    }
}
