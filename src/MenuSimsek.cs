/*
 * Raises the Animator's simsek flag at random frame-counted intervals and holds it for 18 frames.
 * When each burst starts, one of three AudioSources found by name is picked at random and played.
 */
using UnityEngine;

public class MenuSimsek : MonoBehaviour
{
    Animator anim;
    public bool simsek; public int rastgele;
    public int say;
    public AudioSource sesAra1; public GameObject ses1;
    public AudioSource sesAra2; public GameObject ses2;
    public AudioSource sesAra3; public GameObject ses3;
    int sesRandom;
    void Start()
    {
        anim = GetComponent<Animator>();
        // Random.Range with ints excludes the upper bound, so the first wait is 3, 4 or 5 times
        // 60: 180, 240 or 300 frames.
        rastgele = Random.Range(3, 6);
        rastgele = rastgele * 60;
        ses1 = GameObject.Find("ses_GokGurultusu1"); sesAra1 = ses1.GetComponent<AudioSource>();
        ses2 = GameObject.Find("ses_GokGurultusu2"); sesAra2 = ses2.GetComponent<AudioSource>();
        ses3 = GameObject.Find("ses_GokGurultusu3"); sesAra3 = ses3.GetComponent<AudioSource>();
    }
    void Update()
    {
        // The flag is sent before this frame's countdown, so the Animator sees a change one frame
        // late.
        anim.SetBool("simsek", simsek);
        rastgele--;
        if (rastgele <= 0)
        {
            // Later waits are 4 to 7 times 60, so 240 to 420 frames, always longer than the
            // 18-frame burst, so bursts never overlap.
            rastgele = Random.Range(4, 8);
            rastgele = rastgele * 60;
            simsek = true;
        }
        if (simsek == true)
        {
            // say is 0 only on a burst's first frame, so exactly one sound plays per burst.
            if (say == 0)
            {
                sesRandom = Random.Range(0, 3);
                if (sesRandom==0) { sesAra1.Play(); }
                if (sesRandom == 1) { sesAra2.Play(); }
                if (sesRandom == 2) { sesAra3.Play(); }                
            }
            say++;            
            if (say == 18) { simsek = false; say = 0; }
        }
    }
}
