/*
 * When an object tagged "Karakter" touches this trigger it sets al, and from then on each Update
 * closes the level. It sets go.pause to 4, asks kod_Reklam for one full-screen ad, and writes the
 * finished status, the tutsak result and the best time into Global and PlayerPrefs. Nothing in
 * this class clears al, so this bookkeeping repeats every frame after the touch.
 */
using UnityEngine;

public class kod_Bitti : MonoBehaviour {

    public kod_GlobalOyun go;
    public Global glb;
    public kod_Reklam ads;

    public bool al = false;
    /// <summary>
    /// Lets ads.tamEkran be set on the first finished frame only, so kod_Reklam gets one request
    /// per level end instead of one per frame.
    /// </summary>
    private bool reklam = true;

    // Use this for initialization
    void Start () {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        glb = GameObject.Find("Global").GetComponent<Global>();
        ads = GameObject.Find("Global").GetComponent<kod_Reklam>();
    }
	
	// Update is called once per frame
	void Update () {

        if (al)

        {

            // A nonzero pause stops kod_Orta movement and the timer in kod_GlobalOyun. It also
            // moves any kod_Cerceve whose CerceveNo is 4 onto the camera.
            go.pause = 4;

            if (reklam){
                ads.tamEkran = 1;
                reklam = false;
            }

            glb.durum = 2;
            PlayerPrefs.SetString("GlbBolumAdi", glb.BolumAdi);
            PlayerPrefs.SetInt("GlbDurum", glb.durum);

            // The best count rises and never falls. Example: ToplamTutsak 5 and KalanTutsak 2 give
            // 3; a stored 2 becomes 3, but a stored 4 is kept.
            if (go.ToplamTutsak - go.KalanTutsak > glb.Bolum_Tutsak1_X)
            {
                glb.Bolum_Tutsak1_X = go.ToplamTutsak - go.KalanTutsak;
                PlayerPrefs.SetInt("GlbTutsakX", glb.Bolum_Tutsak1_X);
            }

            glb.Bolum_Tutsak1_Y = go.ToplamTutsak;
            PlayerPrefs.SetInt("GlbTutsakY", glb.Bolum_Tutsak1_Y);

            // A zero time means the timer never advanced, for example with ZamanModu off.
            // Returning here keeps 0:0:0 from being saved as a record.
            if (go.dakika == 0 && go.saniye == 0 && go.salise == 0)
            {
                return;
            }

            // A stored 0:0:0 means no record yet. Raising it to 999:99:99 makes any real time
            // compare lower on the first finish.
            if (glb.SonBolum_Dakika == 0 && glb.SonBolum_Saniye == 0 && glb.SonBolum_Salise == 0)
            {
                glb.SonBolum_Dakika = 999;
                glb.SonBolum_Saniye = 99;
                glb.SonBolum_Salise = 99;
            }
            // The comparison is field by field: a smaller dakika wins outright, an equal dakika
            // falls through to saniye, then to salise. Example: stored 1:20:30 and current 1:15:50
            // write saniye 15 and salise 50 and leave dakika at 1.
            if (go.dakika <= glb.SonBolum_Dakika)
            {

                if (go.dakika < glb.SonBolum_Dakika)
                {
                    glb.SonBolum_Dakika = go.dakika;
                    glb.SonBolum_Saniye = go.saniye;
                    glb.SonBolum_Salise = go.salise;
                    PlayerPrefs.SetInt("GlbDakika", glb.SonBolum_Dakika);
                    PlayerPrefs.SetInt("GlbSaniye", glb.SonBolum_Saniye);
                    PlayerPrefs.SetInt("GlbSalise", glb.SonBolum_Salise);
                }

                else if (go.saniye <= glb.SonBolum_Saniye)
                {

                    if (go.saniye < glb.SonBolum_Saniye)
                    {
                        glb.SonBolum_Saniye = go.saniye;
                        glb.SonBolum_Salise = go.salise;
                        PlayerPrefs.SetInt("GlbSaniye", glb.SonBolum_Saniye);
                        PlayerPrefs.SetInt("GlbSalise", glb.SonBolum_Salise);
                    }

                    else if (go.salise <= glb.SonBolum_Salise)
                    {
                        // Reached only with equal dakika and saniye; a tie rewrites the same
                        // salise.
                        glb.SonBolum_Salise = go.salise;
                        PlayerPrefs.SetInt("GlbSalise", glb.SonBolum_Salise);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Setting al from both Stay and Enter catches a touch whether it begins or continues inside
    /// the trigger.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            al = true;
        }
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            al = true;

            
        }
    }
}
