/*
 * Implements lightning timed in frames. While anm is false, sureSay counts frames and every 60
 * adds one to sure. When sure reaches randomSure, anm turns on for 15 frames, one of three thunder
 * sounds plays on the first of them, and the Animator bool follows anm.
 */
using UnityEngine;

public class kod_Simsek : MonoBehaviour
{
    Animator anim;

    public int sure;
    public int sureSay;
    public int randomSure;

    public bool anm;

    public AudioSource sesAra1;
    public GameObject ses1;

    public AudioSource sesAra2;
    public GameObject ses2;

    public AudioSource sesAra3;
    public GameObject ses3;

    int sesRandom;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        // The integer Random.Range excludes the maximum, so the wait is 10 to 19 units of 60
        // frames; for example, 12 means 720 frames.
        randomSure = Random.Range(10, 20);

        ses1 = GameObject.Find("ses_GokGurultusu1");
        sesAra1 = ses1.GetComponent<AudioSource>();

        ses2 = GameObject.Find("ses_GokGurultusu2");
        sesAra2 = ses2.GetComponent<AudioSource>();

        ses3 = GameObject.Find("ses_GokGurultusu3");
        sesAra3 = ses3.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (anm == false)
        {
            sureSay++;

            if (sureSay >= 60)
            {
                sureSay = 0;
                sure++;
            }

            if (sure == randomSure)
            {
                sure = 0;
                sureSay = 0;
                randomSure = Random.Range(10, 20);
                anm = true;
            }
        }
        else
        {
            // sureSay was zeroed when anm turned on, so the sound is chosen only on the flash's
            // first frame; Range(0, 3) yields 0, 1 or 2.
            if (sureSay == 0)
            {
                sesRandom = Random.Range(0, 3);
                if (sesRandom == 0)
                {
                    sesAra1.Play();
                }
                if (sesRandom == 1)
                {
                    sesAra2.Play();
                }
                if (sesRandom == 2)
                {
                    sesAra3.Play();
                }
            }
            
            
            sureSay++;
            
            
            // sureSay runs from 0 to 14, so the flash lasts 15 frames before counting starts over.
            if (sureSay == 15)
            {
                anm = false;
                sureSay = 0;
            }
        }

        anim.SetBool("anm", anm);
    }
}
