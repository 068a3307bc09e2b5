using UnityEngine;

/// <summary>
/// The game's shared state on the "Global" object, kept across scene loads: cerceve is the open frame
/// (0 = none), CanSayi the lives, and the stored level, its state and its records, restored at start.
/// </summary>
public class Global : MonoBehaviour
{
    public int cerceve = 0;
    public int CanSayi = 5;
    public int sesKapat = 0;
    public string BolumAdi = "1";
    public int durum = 1;

    public int Bolum_Tutsak1_X = 0;
    public int Bolum_Tutsak1_Y = 0;

    public int SonBolum_Dakika = 0;
    public int SonBolum_Saniye = 0;
    public int SonBolum_Salise = 0;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);

        sesKapat = PlayerPrefs.GetInt("sesKapat", sesKapat);
        BolumAdi = PlayerPrefs.GetString("GlbBolumAdi", BolumAdi);
        durum = PlayerPrefs.GetInt("GlbDurum", durum);
        Bolum_Tutsak1_X = PlayerPrefs.GetInt("GlbTutsakX", Bolum_Tutsak1_X);
        Bolum_Tutsak1_Y = PlayerPrefs.GetInt("GlbTutsakY", Bolum_Tutsak1_Y);
        SonBolum_Dakika = PlayerPrefs.GetInt("GlbDakika", SonBolum_Dakika);
        SonBolum_Saniye = PlayerPrefs.GetInt("GlbSaniye", SonBolum_Saniye);
        SonBolum_Salise = PlayerPrefs.GetInt("GlbSalise", SonBolum_Salise);
    }

    void Update()
    {
        // While sesKapat is 1 all sound is off.
        if (sesKapat == 1)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }
    }
}
