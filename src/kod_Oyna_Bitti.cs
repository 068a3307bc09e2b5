using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Ending clicker: each release advances anm, and reaching 6 loads "Bolumler", so five clicks are
/// needed.
/// </summary>
public class kod_Oyna_Bitti : MonoBehaviour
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
        if (anm == 6)
        {
            SceneManager.LoadScene("Bolumler");
        }
    }
    private void OnMouseUp()
    {
        anm++;
    }
}
