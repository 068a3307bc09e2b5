/*
 * Builds each scene's objects in code when the engine raises sceneLoaded, and gives the host ways
 * to act on them. Baslat subscribes Yukle and starts the engine afresh. Yukle makes the kept
 * Global object if it is missing, then the scene's objects by name, and any unknown name gets the
 * same test level. Nesne and Alt create objects whose components get Awake at once, and fields are
 * set afterwards, before Start in the next frame. Bul, Tikla and Dokun find objects by name and
 * send them the engine messages for clicks and contacts.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's part of the scenes: Unity's scene files aren't here, so each load creates the objects
/// that the scene holds, with the fields the scene would set. The tests build their scenes here too.
/// </summary>
public static class Sahne
{
    static readonly string[] BolumSesleri =
    {
        "ses_ButonTikla", "ses_Zipla", "ses_DusmanCarp", "ses_Ol1", "ses_Ol2", "ses_AnahtarAl", "ses_KilitAc",
        "ses_Duman", "ses_DusmanEzil", "ses_Sancak", "ses_Check", "ses_KopruKop", "ses_MancinikCark",
        "ses_MancinikFirlat", "ses_Top", "ses_SaatYavas", "ses_SaatHizli", "ses_GokGurultusu1",
        "ses_GokGurultusu2", "ses_GokGurultusu3"
    };

    /// <summary>A new start of the game in the given scene.</summary>
    public static void Baslat(string sahne)
    {
        // Removing first keeps a single subscription however often Baslat runs; two would build
        // every scene's objects twice, and Find would pick the first copy.
        SceneManager.sceneLoaded -= Yukle;
        SceneManager.sceneLoaded += Yukle;
        Motor.Sifirla(sahne);
    }

    static void Yukle(Scene sahne)
    {
        // Global survives scene loads, so it is made once per start; its Awake, run inside Nesne,
        // reads PlayerPrefs at that moment.
        if (GameObject.Find("Global") == null)
        {
            Nesne("Global", 0, 0, typeof(Global), typeof(kod_Reklam));
        }
        switch (sahne.name)
        {
            case "Menu": Menu(); break;
            case "Bolumler": Bolumler(); break;
            case "Basla": Nesne("Basla", 0, 0, typeof(Animator), typeof(kod_Oyun_Basla)); break;
            case "Bitti": Nesne("Bitti", 0, 0, typeof(Animator), typeof(kod_Oyna_Bitti)); break;
            default: Bolum(); break;
        }
    }

    static void Menu()
    {
        Sesler("ses_ButonTikla", "ses_GokGurultusu1", "ses_GokGurultusu2", "ses_GokGurultusu3");
        Nesne("Oyna", 0, 0, typeof(Animator), typeof(Menu_Oyna));
        Nesne("Kapat", 0, -1, typeof(Animator), typeof(Menu_Kapat));
        Nesne("SesAc", 1, -1, typeof(Animator), typeof(Menu_SesAc));
        Nesne("Simsek", 0, 3, typeof(Animator), typeof(MenuSimsek));
    }

    static void Bolumler()
    {
        Sesler("ses_ButonTikla");
        GameObject can = Nesne("Can", -3, 3, typeof(Text), typeof(Can));
        can.GetComponent<Can>().CanSayi = can.GetComponent<Text>();
        Nesne("Oyna", 0, 0, typeof(Animator), typeof(Oyna_75));
        Nesne("Geri", -3, -3, typeof(Animator), typeof(Bolumler_Geri));
        Nesne("ReklamCan", -2, 3, typeof(Animator), typeof(kod_ReklamCan));
        Nesne("Izle", 0, -2, typeof(Animator), typeof(kod_watch));
        Nesne("Saat", 0, 2, typeof(SaatGizle));
    }

    /// <summary>A level: its shared state, the camera, the three heroes (Orta active), the waiting
    /// ground, the buttons and counters, a key, a prisoner, an enemy with a key and the finish.</summary>
    static void Bolum()
    {
        Nesne("GlobalOyun", 0, 0, typeof(kod_GlobalOyun));
        // The tag is set after kod_Kamera's Awake has run, so only its Start and later code see
        // it.
        Nesne("Main Camera", 0, 1.53f, typeof(kod_Kamera)).tag = "MainCamera";
        Nesne("ArkaPlan", 0, 0, typeof(kod_ArkaPlan)).GetComponent<kod_ArkaPlan>().ilerle = 5;
        Nesne("BekleZemin", -100, 0);
        Nesne("ArttirAnahtar", -100, 0);
        // Orta, number 1, starts at the origin; the other two wait far to the left, near the
        // BekleZemin and ArttirAnahtar objects at x -100.
        Karakter("Kucuk", 0, -101, 1.077931f);
        Karakter("Orta", 1, 0, 0);
        Karakter("Buyuk", 2, -99, 1.077011f);
        Nesne("Zemin", 0, -1, typeof(BoxCollider2D)).tag = "Zemin";
        Sesler(BolumSesleri);

        Nesne("Sag", 2, -4, typeof(Animator), typeof(kod_Sag));
        Nesne("Sol", 1, -4, typeof(Animator), typeof(kod_Sol));
        Nesne("Zipla", 6, -4, typeof(Animator), typeof(kod_zipla));
        Nesne("islem", 7, -4, typeof(Animator), typeof(kod_islem));
        Nesne("OyunCan", -6, 4, typeof(Animator), typeof(kod_OyunCan));
        GameObject sayi = Nesne("AnahtarSayi", -4, 4, typeof(Text), typeof(kod_AnahtarSayi));
        sayi.GetComponent<kod_AnahtarSayi>().kts = sayi.GetComponent<Text>();
        sayi = Nesne("KalanTutsakSayi", -2, 4, typeof(Text), typeof(kod_KalanTutsakSayi));
        sayi.GetComponent<kod_KalanTutsakSayi>().kts = sayi.GetComponent<Text>();

        Nesne("Anahtar", 3, 0, typeof(BoxCollider2D), typeof(kod_Anahtar));
        Nesne("Tutsak", 5, 0, typeof(Animator), typeof(BoxCollider2D), typeof(kod_Tutsak));
        Dusman(8, 0, 1, true);
        Nesne("Bitis", 12, 0, typeof(BoxCollider2D), typeof(kod_Bitti));
        sayi = Nesne("BittiTutsak", 40, 0, typeof(Text), typeof(kod_BittiTutsak));
        sayi.GetComponent<kod_BittiTutsak>().BittiTutsak = sayi.GetComponent<Text>();
        Nesne("BittiMenuDon", 40, -2, typeof(Animator), typeof(kod_BittiMenuDon));
    }

    static void Karakter(string ad, int no, float x, float y)
    {
        // kod_Orta is added last, so by its Awake the body, animator, renderer and collider
        // already exist on the object.
        GameObject k = Nesne(ad, x, y, typeof(Rigidbody2D), typeof(Animator), typeof(SpriteRenderer), typeof(BoxCollider2D), typeof(kod_Orta));
        k.tag = "Karakter";
        kod_Orta ko = k.GetComponent<kod_Orta>();
        ko.karakterNo = no;
        ko.hiz = 3;
        ko.ziplamaGucu = 300;
        // Children start at the character's position and move with it, since setting a Transform's
        // position shifts its children by the same amount.
        Alt(k, ad + "Zemin", typeof(BoxCollider2D), typeof(kod_ZeminTrigger));
        Alt(k, ad + "Ust", typeof(BoxCollider2D), typeof(UstZeminTrigger));
    }

    /// <summary>An enemy that patrols 3 seconds each way, with its stomp, ground and key children and
    /// its two side triggers.</summary>
    public static kod_Dusman Dusman(float x, float y, int dusmanNo, bool anahtar)
    {
        GameObject d = Nesne("Dusman", x, y, typeof(Rigidbody2D), typeof(Animator), typeof(kod_Dusman));
        kod_Dusman kd = d.GetComponent<kod_Dusman>();
        kd.dusmanNo = dusmanNo;
        kd.anahtar = anahtar;
        kd.sure = 3;
        kd.hiz = 1;
        kd.ziplamaGucu = 200;
        Alt(d, "DusmanOl", typeof(BoxCollider2D), typeof(kod_DusmanOlTrigger));
        Alt(d, "DusmanZemin", typeof(BoxCollider2D), typeof(kod_DusmanZeminTrigger));
        Alt(d, "DusmanAnahtarSimge", typeof(SpriteRenderer), typeof(kod_DusmanAnahtar));
        // The side triggers carry only a tag and a collider, no script.
        Alt(d, "DusmanSol", typeof(BoxCollider2D)).tag = "DusmanSol";
        Alt(d, "DusmanSag", typeof(BoxCollider2D)).tag = "DusmanSag";
        return kd;
    }

    public static GameObject Nesne(string ad, float x, float y, params Type[] bilesenler)
    {
        // Awake of each component runs inside this constructor, so it sees the position (0, 0, 0);
        // x and y take effect just after.
        GameObject g = new GameObject(ad, bilesenler);
        g.transform.position = new Vector3(x, y, 0);
        return g;
    }

    public static GameObject Alt(GameObject ust, string ad, params Type[] bilesenler)
    {
        // Positions are world positions, so the child copies the parent's before joining it;
        // setting parent moves nothing.
        GameObject g = Nesne(ad, ust.transform.position.x, ust.transform.position.y, bilesenler);
        g.transform.parent = ust.transform;
        return g;
    }

    public static void Sesler(params string[] adlar)
    {
        foreach (string ad in adlar)
        {
            Nesne(ad, 0, 0, typeof(AudioSource));
        }
    }

    public static T Bul<T>(string ad)
    {
        // Gives the first live object with that name; a missing object throws
        // NullReferenceException, and a missing component gives null.
        return GameObject.Find(ad).GetComponent<T>();
    }

    /// <summary>A click: OnMouseDown, then OnMouseUp.</summary>
    public static void Tikla(string ad)
    {
        GameObject dugme = GameObject.Find(ad);
        // Both messages arrive between frames with no Update in between; to hold a button across
        // frames, the host sends them apart.
        dugme.SendMessage("OnMouseDown");
        dugme.SendMessage("OnMouseUp");
    }

    /// <summary>A contact: OnTriggerEnter2D on the object with the other's collider.</summary>
    public static void Dokun(GameObject nesne, GameObject diger)
    {
        // The other object's first Collider2D is passed; an object without a collider gives null
        // to the handler.
        nesne.SendMessage("OnTriggerEnter2D", diger.GetComponent<Collider2D>());
    }
}
