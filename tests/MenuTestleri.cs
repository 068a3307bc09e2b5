/*
 * Checks the menu, level-list and story scenes. Each test starts one with Sahne.Baslat, clicks
 * through Sahne.Tikla, advances with Kare and asserts on SahneAdi, glb, PlayerPrefs,
 * AudioListener.volume, MobileAds and Motor. In each test here, a scene change is asserted one
 * Kare after the click that causes it.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 1-11: the menu, the level list and the story scenes.</summary>
public class MenuTestleri : Temel
{
    [Fact]
    public void Oyna_TiklaninincaBolumlerAcilir()
    {
        Sahne.Baslat("Menu");
        Kare();
        // The click sound is checked right after the click, before the scene changes on the next
        // Kare.
        Sahne.Tikla("Oyna");
        Assert.True(Caliyor("ses_ButonTikla"));
        Kare();
        Assert.Equal("Bolumler", SahneAdi);
    }

    [Fact]
    public void Kapat_ProgramiBitirir()
    {
        Sahne.Baslat("Menu");
        Kare();
        // The click sound plays and Motor.Kapandi is set before any Kare.
        Sahne.Tikla("Kapat");
        Assert.True(Caliyor("ses_ButonTikla"));
        Assert.True(Motor.Kapandi);
    }

    [Fact]
    public void SesAc_SesiKapatirKaydederVeSonrakiBaslangictaGeriYukler()
    {
        Sahne.Baslat("Menu");
        Kare();
        // The setting shows in three places: glb.sesKapat, the sesKapat PlayerPrefs key and
        // AudioListener.volume. Starting Menu again keeps it, and a second click clears all of
        // them.
        Sahne.Tikla("SesAc");
        Kare();
        Assert.Equal(1, glb.sesKapat);
        Assert.Equal(1, PlayerPrefs.GetInt("sesKapat"));
        Assert.Equal(0, AudioListener.volume);

        Sahne.Baslat("Menu");
        Kare();
        Assert.Equal(1, glb.sesKapat);
        Assert.Equal(0, AudioListener.volume);
        Sahne.Tikla("SesAc");
        Kare();
        Assert.Equal(0, PlayerPrefs.GetInt("sesKapat"));
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void MenuSimsek_18KareCakarVeAralarindaBekler()
    {
        Sahne.Baslat("Menu");
        var flaslar = Flaslar(Sahne.Bul<Animator>("Simsek"), "simsek", 2000);

        // MenuSimsek sets its animator before the frame's step, so the 18 frames of a flash (the strike
        // and 17 more) show on the animator one frame late: 17 frames from the one after the strike.
        Assert.InRange(flaslar[0].bas - 1, 180, 300);
        Assert.True(flaslar.Count >= 4);
        Assert.All(flaslar, f => Assert.Equal(17, f.uzunluk));
        for (int i = 1; i < flaslar.Count; i++)
        {
            // Starts of successive flashes lie 240 to 420 Kare steps apart, measured strike to
            // strike, unlike the level's Simsek, which is measured from end to start.
            Assert.InRange(flaslar[i].bas - flaslar[i - 1].bas, 240, 420);
        }
        Assert.Contains(new[] { "ses_GokGurultusu1", "ses_GokGurultusu2", "ses_GokGurultusu3" }, Caliyor);
    }

    [Fact]
    public void Can_CanSayisiniYazar()
    {
        Sahne.Baslat("Bolumler");
        Kare();
        glb.CanSayi = 2;
        Kare();
        Assert.Equal(":2", Sahne.Bul<Text>("Can").text);
    }

    [Fact]
    public void Oyna75_KayitliBolumuAcar()
    {
        // Without GlbBolumAdi, Oyna opens Basla. Once it holds 4, Oyna opens scene 4.
        Sahne.Baslat("Bolumler");
        Kare();
        Sahne.Tikla("Oyna");
        Kare();
        Assert.Equal("Basla", SahneAdi);

        PlayerPrefs.SetString("GlbBolumAdi", "4");
        Sahne.Baslat("Bolumler");
        Kare();
        Sahne.Tikla("Oyna");
        Kare();
        Assert.Equal("4", SahneAdi);
    }

    [Fact]
    public void BolumlerGeri_MenuyeDoner()
    {
        Sahne.Baslat("Bolumler");
        Kare();
        Sahne.Tikla("Geri");
        Kare();
        Assert.Equal("Menu", SahneAdi);
    }

    [Fact]
    public void OdulluVideo_UcCanEkler()
    {
        Sahne.Baslat("Bolumler");
        Kare();
        glb.CanSayi = 2;
        Sahne.Tikla("ReklamCan");
        // ReklamCan opens frame 3 and Izle closes it at once. The lives arrive with the next Kare
        // and go from 2 to 5.
        Assert.Equal(3, glb.cerceve);
        Sahne.Tikla("Izle");
        Assert.Equal(0, glb.cerceve);
        Kare();
        Assert.Equal(5, glb.CanSayi);
        Assert.Equal(1, MobileAds.GosterilenReklam);

        // The "Global" object made anew with its ad script: the old script's reward handler is gone.
        Global eski = glb;
        Object.Destroy(eski.gameObject);
        UnityEngine.SceneManagement.SceneManager.LoadScene("Bolumler");
        Kare(2);
        glb.CanSayi = 2;
        Sahne.Tikla("ReklamCan");
        Sahne.Tikla("Izle");
        Kare();
        Assert.Equal(5, glb.CanSayi);
        // The destroyed old Global still reads the 5 it had before, so the second reward went to
        // the new glb alone.
        Assert.Equal(5, eski.CanSayi);
    }

    [Fact]
    public void SaatGizle_Cerceve2deKayar()
    {
        Sahne.Baslat("Bolumler");
        Kare();
        // Saat sits at x=-20 while frame 2 is open, at 20 once glb.durum is 2, and back at 0 when
        // the frame closes.
        glb.cerceve = 2;
        Kare();
        Assert.Equal(-20, X("Saat"));
        glb.durum = 2;
        Kare();
        Assert.Equal(20, X("Saat"));
        glb.cerceve = 0;
        Kare();
        Assert.Equal(0, X("Saat"));
    }

    [Fact]
    public void OyunBasla_YediTiklaBolum1Acilir()
    {
        Sahne.Baslat("Basla");
        // Six clicks bring the Basla animator's anm to 7 without leaving the scene, and the
        // seventh opens scene 1.
        for (int i = 0; i < 6; i++)
        {
            Sahne.Tikla("Basla");
            Kare();
        }
        Assert.Equal(7, Sahne.Bul<Animator>("Basla").GetInteger("anm"));
        Assert.Equal("Basla", SahneAdi);
        Sahne.Tikla("Basla");
        Kare();
        Assert.Equal("1", SahneAdi);
    }

    [Fact]
    public void OynaBitti_BesTiklaBolumlerAcilir()
    {
        Sahne.Baslat("Bitti");
        // Four clicks stay on Bitti, and the fifth opens Bolumler.
        for (int i = 0; i < 4; i++)
        {
            Sahne.Tikla("Bitti");
            Kare();
        }
        Assert.Equal("Bitti", SahneAdi);
        Sahne.Tikla("Bitti");
        Kare();
        Assert.Equal("Bolumler", SahneAdi);
    }
}
