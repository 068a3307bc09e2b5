using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is one shared state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new player (no saved values, ads that load), in a scene built by the example.
/// </summary>
public abstract class Temel
{
    protected Temel()
    {
        PlayerPrefs.DeleteAll();
        MobileAds.YuklemeBasarisiz = false;
        MobileAds.GosterilenReklam = 0;
        Random.InitState(7);
    }

    protected static Global glb => Sahne.Bul<Global>("Global");
    protected static kod_GlobalOyun go => Sahne.Bul<kod_GlobalOyun>("GlobalOyun");
    protected static GameObject Orta => GameObject.Find("Orta");
    protected static string SahneAdi => SceneManager.GetActiveScene().name;

    protected static void Kare(int kare = 1) => Motor.Calistir(kare);
    protected static GameObject Ekle(string ad, float x, float y, params System.Type[] bilesenler) => Sahne.Nesne(ad, x, y, bilesenler);
    protected static bool Caliyor(string ses) => Sahne.Bul<AudioSource>(ses).isPlaying;
    protected static float X(string ad) => GameObject.Find(ad).transform.position.x;
    protected static float Y(string ad) => GameObject.Find(ad).transform.position.y;

    /// <summary>The hero in the object's trigger, with the action button pressed.</summary>
    protected static void Islem(string ad)
    {
        Sahne.Dokun(GameObject.Find(ad), Orta);
        Sahne.Bul<kod_islem>("islem").islem();
    }

    /// <summary>The frames (from 1) on which a flash began and how long each lasted, over a run.</summary>
    protected static List<(int bas, int uzunluk)> Flaslar(Animator anim, string parametre, int kare)
    {
        List<(int bas, int uzunluk)> flaslar = new List<(int, int)>();
        for (int i = 1; i <= kare; i++)
        {
            Kare();
            if (anim.GetBool(parametre))
            {
                if (flaslar.Count > 0 && flaslar[^1].bas + flaslar[^1].uzunluk == i)
                {
                    flaslar[^1] = (flaslar[^1].bas, flaslar[^1].uzunluk + 1);
                }
                else
                {
                    flaslar.Add((i, 1));
                }
            }
        }
        return flaslar;
    }
}
