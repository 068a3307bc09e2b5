using UnityEngine;

/// <summary>
/// Rotten bridge plank that breaks on first contact with a hero.
/// </summary>
public class kod_Curuk : MonoBehaviour
{
    public AudioSource sesAra;
    public GameObject ses;

    // Start is called before the first frame update
    void Start()
    {
        ses = GameObject.Find("ses_KopruKop");
        sesAra = ses.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            // The sound lives on a separate scene object, so it keeps playing after this plank is
            // destroyed.
            sesAra.Play();
            Destroy(gameObject);
        }
    }
}
