/*
 * Plays one session through the host's helpers: Sahne.Baslat opens a scene, Sahne.Tikla and
 * Sahne.Dokun send clicks and contacts between frames, and Motor.Calistir runs frames so that
 * Start, Update and any scene load that was asked for take effect. The run starts from empty
 * PlayerPrefs and ends with a new start, so the last line shows only what the session saved.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays one short session of a new player on the stand-in engine, printing after each step the active
/// scene and what changed, then starts the game again to show what was saved.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // Empties PlayerPrefs.txt, so Global.Awake finds no saved key and keeps its field
        // defaults.
        PlayerPrefs.DeleteAll();
        Sahne.Baslat("Menu");
        Motor.Calistir(2);
        // Global is kept across scene loads, so this reference stays live until the second
        // Sahne.Baslat, which destroys kept objects too.
        Global glb = Sahne.Bul<Global>("Global");
        Yaz("başlangıç", "sesKapat " + glb.sesKapat + ", can " + glb.CanSayi + ", bölüm " + glb.BolumAdi);

        Sahne.Tikla("SesAc");
        Motor.Calistir(2);
        Yaz("ses düğmesi", "sesKapat " + glb.sesKapat + ", kayıt " + PlayerPrefs.GetInt("sesKapat") + ", ses düzeyi " + AudioListener.volume);

        // A load that was asked for takes effect only at the end of a frame, so the frames after
        // each click are needed before the next Find sees the new scene's objects.
        Sahne.Tikla("Oyna");
        Motor.Calistir(2);
        Yaz("oyna", "can yazısı " + Sahne.Bul<Text>("Can").text);

        Sahne.Tikla("Oyna");
        Motor.Calistir(2);
        Yaz("bölümü oyna", "giriş sahnesi");
        for (int i = 0; i < 7; i++)
        {
            Sahne.Tikla("Basla");
            Motor.Calistir(1);
        }
        Motor.Calistir(5);
        // Only a level scene builds GlobalOyun; if the clicks did not reach one, Find gives null
        // and this throws.
        kod_GlobalOyun go = Sahne.Bul<kod_GlobalOyun>("GlobalOyun");
        GameObject orta = GameObject.Find("Orta");
        Yaz("yedi tık", "etkin karakter " + go.EtkinKarakter + ", can " + go.oyunCan + ", tutsak " + go.KalanTutsak);

        GameObject.Find("Sag").SendMessage("OnMouseDown");
        // At the stub's fixed 1/60 s a frame, 30 frames are half a second of holding the button.
        Motor.Calistir(30);
        GameObject.Find("Sag").SendMessage("OnMouseUp");
        Yaz("sağa yürü", "Orta x " + orta.transform.position.x.ToString("0.00") + ", kamera x " + GameObject.Find("Main Camera").transform.position.x.ToString("0.00"));

        Sahne.Dokun(GameObject.Find("OrtaZemin"), GameObject.Find("Zemin"));
        Motor.Calistir(5);
        Sahne.Bul<kod_zipla>("Zipla").Zipla();
        Motor.Calistir(1);
        Sahne.Bul<kod_zipla>("Zipla").ZiplaUp();
        Yaz("zıpla", "yerde " + orta.GetComponent<kod_Orta>().yerde + ", dikey hız " + orta.GetComponent<Rigidbody2D>().velocity.y);
        GameObject.Find("OrtaZemin").SendMessage("OnTriggerExit2D", GameObject.Find("Zemin").GetComponent<Collider2D>());

        Sahne.Dokun(GameObject.Find("Anahtar"), orta);
        Motor.Calistir(2);
        Yaz("anahtar", "anahtar yazısı " + Sahne.Bul<Text>("AnahtarSayi").text);

        Sahne.Dokun(GameObject.Find("Tutsak"), orta);
        Sahne.Bul<kod_islem>("islem").islem();
        Motor.Calistir(2);
        Sahne.Bul<kod_islem>("islem").islemUp();
        Yaz("tutsak", "kalan tutsak " + Sahne.Bul<Text>("KalanTutsakSayi").text + ", anahtar " + go.Anahtar);

        Sahne.Dokun(GameObject.Find("DusmanOl"), orta);
        Motor.Calistir(31);
        // A destroyed object leaves the engine's list at the end of its frame, so Find then gives
        // null for it.
        Yaz("düşmanı ez", "düşman " + (GameObject.Find("Dusman") == null ? "yok" : "var") + ", anahtar " + go.Anahtar + ", can " + go.oyunCan);

        Sahne.Dokun(GameObject.Find("Bitis"), orta);
        Motor.Calistir(3);
        Yaz("bitiş", "pause " + go.pause + ", tutsak " + Sahne.Bul<Text>("BittiTutsak").text + ", durum " + glb.durum + ", gösterilen reklam " + MobileAds.GosterilenReklam);

        Sahne.Tikla("BittiMenuDon");
        Motor.Calistir(2);
        Yaz("menüye dön", "can " + glb.CanSayi);

        Sahne.Baslat("Menu");
        Motor.Calistir(2);
        // The earlier Global was destroyed by the new start; this one read its fields back from
        // the saved file in its Awake.
        glb = Sahne.Bul<Global>("Global");
        Yaz("ikinci başlangıç", "sesKapat " + glb.sesKapat + ", ses düzeyi " + AudioListener.volume + ", bölüm " + glb.BolumAdi
            + ", durum " + glb.durum + ", kurtarılan tutsak " + glb.Bolum_Tutsak1_X + "/" + glb.Bolum_Tutsak1_Y);
    }

    static void Yaz(string adim, string degisen)
    {
        Console.WriteLine("[" + SceneManager.GetActiveScene().name + "] " + adim + ": " + degisen);
    }
}
