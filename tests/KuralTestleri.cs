/*
 * Checks the guard rules of the level and menu scenes. Input is ignored with no lives, with a
 * frame open, while paused, while dead or when the character is blocked, and a stored record is
 * kept unless beaten. Velocities survive a pause. Each test starts a scene with Sahne.Baslat,
 * sometimes after writing PlayerPrefs, drives it through Temel's helpers and asserts on go, glb,
 * PlayerPrefs and MobileAds.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules that the jobs rest on, listed at the end of JOBS.md.</summary>
public class KuralTestleri : Temel
{
    [Fact]
    public void Bolumler_CanYokkenVeCerceveAcikkenDugmelerIslemez()
    {
        Sahne.Baslat("Bolumler");
        Kare();
        // With glb.CanSayi at 0, Oyna opens frame 3 and the scene stays Bolumler.
        glb.CanSayi = 0;
        Sahne.Tikla("Oyna");
        Kare();
        Assert.Equal(3, glb.cerceve);
        Assert.Equal("Bolumler", SahneAdi);

        glb.CanSayi = 2;
        // While glb.cerceve is 2, neither ReklamCan nor Geri acts: the frame stays 2 and the scene
        // stays Bolumler.
        glb.cerceve = 2;
        Sahne.Tikla("ReklamCan");
        Assert.Equal(2, glb.cerceve);
        Sahne.Tikla("Geri");
        Kare();
        Assert.Equal("Bolumler", SahneAdi);

        // With no frame open but 5 lives, ReklamCan opens nothing.
        glb.cerceve = 0;
        glb.CanSayi = 5;
        Sahne.Tikla("ReklamCan");
        Assert.Equal(0, glb.cerceve);
    }

    [Fact]
    public void OdulluVideo_YuklenemezseCerceve4BesCandaIstenmez()
    {
        Sahne.Baslat("Bolumler");
        Kare();
        // A failed load of the rewarded video opens frame 4 and leaves lives at 2.
        MobileAds.YuklemeBasarisiz = true;
        glb.CanSayi = 2;
        Sahne.Tikla("Izle");
        Kare();
        Assert.Equal(4, glb.cerceve);
        Assert.Equal(2, glb.CanSayi);

        MobileAds.YuklemeBasarisiz = false;
        // At 5 lives, Izle shows no ad and adds no lives, so MobileAds.GosterilenReklam stays 0.
        glb.CanSayi = 5;
        Sahne.Tikla("Izle");
        Kare(2);
        Assert.Equal(5, glb.CanSayi);
        Assert.Equal(0, MobileAds.GosterilenReklam);
    }

    [Fact]
    public void Carpisma_KucukKarakterEzemezBeklemedeVeOlukenEtkiYok()
    {
        Sahne.Baslat("1");
        // The scene's DusmanOl is renamed Ezilir, so the name DusmanOl finds the one belonging to
        // the enemy that Sahne.Dusman adds with 2. Touching that one leaves the enemy alive and
        // costs Orta a life.
        GameObject.Find("DusmanOl").name = "Ezilir";
        kod_Dusman buyuk = Sahne.Dusman(20, 0, 2, false);
        Kare();
        Sahne.Dokun(GameObject.Find("DusmanOl"), Orta);
        Kare();
        Assert.Equal(2, go.oyunCan);
        Assert.False(buyuk.ol);

        // A second hit, from DusmanSag, within ten Kare steps costs nothing: go.oyunCan stays 2.
        Sahne.Dokun(Orta, GameObject.Find("DusmanSag"));
        Kare(10);
        Assert.Equal(2, go.oyunCan);

        // While go.oyunCan is 0, touching the key, Ezilir and DusmanSol does nothing. No key is
        // taken, the enemy lives and the respawn restores 3.
        go.oyunCan = 0;
        Sahne.Dokun(GameObject.Find("Anahtar"), Orta);
        Sahne.Dokun(GameObject.Find("Ezilir"), Orta);
        Sahne.Dokun(Orta, GameObject.Find("DusmanSol"));
        Kare(70);
        Assert.Equal(0, go.Anahtar);
        Assert.False(Sahne.Bul<kod_Dusman>("Dusman").ol);
        Assert.Equal(3, go.oyunCan);
    }

    [Fact]
    public void Tutsak_AnahtarsizVeDugmesizKalirBirKezKurtarilir()
    {
        Sahne.Baslat("1");
        Kare();
        // Without a key, the prisoner stays and KalanTutsak remains 1.
        Islem("Tutsak");
        Kare();
        Assert.Equal(1, go.KalanTutsak);

        // After islemUp, keys alone free nobody. Only a fresh islem press does, and it spends one
        // of the two keys.
        Sahne.Bul<kod_islem>("islem").islemUp();
        go.Anahtar = 2;
        Kare();
        Assert.Equal(1, go.KalanTutsak);

        Sahne.Bul<kod_islem>("islem").islem();
        Kare(60);
        Assert.Equal(0, go.KalanTutsak);
        Assert.Equal(1, go.Anahtar);
    }

    [Fact]
    public void KayitNoktasi_KirmiziMavidenOnceAlinmazYeniCheckPointEskisiniKapatir()
    {
        Sahne.Baslat("1");
        // With no blue flag taken, the red flag leaves go.Sancak and go.KayitX at 0.
        Ekle("Kirmizi", 30, 0, typeof(Animator), typeof(kod_KirmiziSancak));
        kod_CheckPoint ilk = Ekle("Check1", 10, 0, typeof(Animator), typeof(kod_CheckPoint)).GetComponent<kod_CheckPoint>();
        kod_CheckPoint ikinci = Ekle("Check2", 15, 0, typeof(Animator), typeof(kod_CheckPoint)).GetComponent<kod_CheckPoint>();
        Kare();
        Islem("Kirmizi");
        Kare();
        Assert.Equal(0, go.Sancak);
        Assert.Equal(0, go.KayitX);

        Islem("Check1");
        Kare(2);
        Assert.True(ilk.etkin);
        // Orta leaves Check1 before Check2 is used. Check2 then saves its x of 15 and turns off
        // Check1's etkin.
        ilk.gameObject.SendMessage("OnTriggerExit2D", Orta.GetComponent<Collider2D>());
        Islem("Check2");
        Kare(2);
        Assert.Equal(15, go.KayitX);
        Assert.False(ilk.etkin);
        Assert.True(ikinci.etkin);
    }

    [Fact]
    public void Bitti_KotuSonucRekoruBozmazSifirZamanYazilmazOnuncuBolumBittiyeGider()
    {
        // The stored 3 prisoners and 10 seconds outlast a finish of level 10 at 20 seconds.
        // glb.SonBolum_Saniye still reads 10, and BittiMenuDon opens Bitti instead of Bolumler.
        PlayerPrefs.SetInt("GlbTutsakX", 3);
        PlayerPrefs.SetInt("GlbSaniye", 10);
        PlayerPrefs.SetString("GlbBolumAdi", "10");
        Sahne.Baslat("10");
        Kare();
        go.Anahtar = 1;
        Islem("Tutsak");
        Kare();
        go.saniye = 20;
        Sahne.Dokun(GameObject.Find("Bitis"), Orta);
        Kare();
        Assert.Equal(3, PlayerPrefs.GetInt("GlbTutsakX"));
        Assert.Equal(10, PlayerPrefs.GetInt("GlbSaniye"));
        Assert.Equal(10, glb.SonBolum_Saniye);
        Sahne.Tikla("BittiMenuDon");
        Kare();
        Assert.Equal("Bitti", SahneAdi);

        // With PlayerPrefs cleared and saniye untouched, finishing level 1 writes no GlbSaniye, so
        // the -1 default comes back, and glb.SonBolum_Dakika is 0.
        PlayerPrefs.DeleteAll();
        Sahne.Baslat("1");
        Kare();
        Sahne.Dokun(GameObject.Find("Bitis"), Orta);
        Kare();
        Assert.Equal(-1, PlayerPrefs.GetInt("GlbSaniye", -1));
        Assert.Equal(0, glb.SonBolum_Dakika);
    }

    [Fact]
    public void Zaman_SaatYalnizTekrardaKalirRenkRekoraGoreDegisir()
    {
        Sahne.Baslat("1");
        Ekle("xSaat", 10, 0, typeof(Animator), typeof(kod_xSaat)).GetComponent<kod_xSaat>().Sure = 5;
        Text yazi = Ekle("ZamanRenk", 0, 3, typeof(Text), typeof(kod_ZamanRenk)).GetComponent<Text>();
        GameObject.Find("ZamanRenk").GetComponent<kod_ZamanRenk>().Yaz = yazi;
        Kare();
        // While glb.durum is not 2, the xSaat is gone after one Kare and ZamanRenk shows ??:??:??.
        Assert.Null(GameObject.Find("xSaat"));
        Assert.Equal("??:??:??", yazi.text);

        // With a one-second record and go.ZamanModu on, the text is yellow after Kare(30) and red
        // after 40 more.
        glb.durum = 2;
        glb.SonBolum_Saniye = 1;
        go.ZamanModu = true;
        Kare(30);
        Assert.Equal(new Color(1, 1, 0, 1), yazi.color);
        Kare(40);
        Assert.Equal(new Color(1, 0, 0, 1), yazi.color);
    }

    [Fact]
    public void KarakterDegistir_TavanAltindaDuraklamadaVeEtkinKarakterdeReddedilir()
    {
        Sahne.Baslat("1");
        Ekle("Duman", -100, 0, typeof(Animator), typeof(kod_Duman)).GetComponent<kod_Duman>().say = 10;
        Ekle("SimgeKucuk", 0, 4, typeof(Animator), typeof(kod_KarakterSimge)).GetComponent<kod_KarakterSimge>().EtkinKarakter = 0;
        Ekle("SimgeOrta", 1, 4, typeof(Animator), typeof(kod_KarakterSimge)).GetComponent<kod_KarakterSimge>().EtkinKarakter = 1;
        Collider2D tavan = GameObject.Find("Zemin").GetComponent<Collider2D>();
        Kare();
        // OnTriggerEnter2D with the Zemin collider, sent to OrtaUst, puts a ceiling over Orta, and
        // the switch to character 0 is refused.
        GameObject.Find("OrtaUst").SendMessage("OnTriggerEnter2D", tavan);
        Sahne.Tikla("SimgeKucuk");
        Kare();
        Assert.Equal(1, go.EtkinKarakter);

        GameObject.Find("OrtaUst").SendMessage("OnTriggerExit2D", tavan);
        go.pause = 1;
        Sahne.Tikla("SimgeKucuk");
        Kare();
        Assert.Equal(1, go.EtkinKarakter);

        go.pause = 0;
        // Clicking the icon of the already active character 1 leaves Orta at x=0, makes no
        // Duman(Clone) and plays no ses_Duman.
        Sahne.Tikla("SimgeOrta");
        Kare(2);
        Assert.Equal(0, X("Orta"));
        Assert.Null(GameObject.Find("Duman(Clone)"));
        Assert.False(Caliyor("ses_Duman"));
    }

    [Fact]
    public void Pause_DususHiziniSaklarVeSonraGeriVerir()
    {
        Sahne.Baslat("1");
        Ekle("Devam", 50, 50, typeof(Animator), typeof(kod_Buton));
        // Orta, an egg and the scene's enemy all fall at -3, and the egg also moves at x=1. The
        // pause zeroes their y speed for Kare(10), and Devam gives each its exact earlier velocity
        // back.
        Rigidbody2D yumurta = Ekle("UcanYumurta", 10, 5, typeof(Rigidbody2D), typeof(kod_Yumurta)).GetComponent<Rigidbody2D>();
        Rigidbody2D kahraman = Orta.GetComponent<Rigidbody2D>();
        Rigidbody2D dusman = GameObject.Find("Dusman").GetComponent<Rigidbody2D>();
        Kare();
        kahraman.velocity = new Vector2(0, -3);
        yumurta.velocity = new Vector2(1, -3);
        dusman.velocity = new Vector2(0, -3);
        Kare();
        go.pause = 1;
        Kare(10);
        Assert.Equal(0, kahraman.velocity.y);
        Assert.Equal(0, yumurta.velocity.y);
        Assert.Equal(0, dusman.velocity.y);

        // The click that resumes comes in the frame's input phase, as Unity delivers it.
        Motor.Calistir(2, () => Sahne.Tikla("Devam"));
        Assert.Equal(-3, kahraman.velocity.y);
        Assert.Equal(new Vector2(1, -3), yumurta.velocity);
        Assert.Equal(-3, dusman.velocity.y);
    }
}
