/*
 * Drives level scene "1" through one Temel-based test per gameplay job. Each test calls
 * Sahne.Baslat before touching scene objects, adds or finds objects, and feeds input through
 * SendMessage, Sahne.Tikla, Sahne.Dokun or Islem. It advances with Kare and then asserts on
 * positions, velocities, the go and glb fields, PlayerPrefs and the sounds that Caliyor reports.
 * Several tests place an object far off, at x=-100, and then check its clones.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 12-32: a level, built by the example, with what each job adds to it.</summary>
public class BolumTestleri : Temel
{
    [Fact]
    public void Yuru_BasiliTutulanDugmeEtkinKarakteriYurutur()
    {
        Sahne.Baslat("1");
        Kare();
        // Holding Sag for Kare(60) moves Orta to about x=3, to two decimals, while Kucuk stays at
        // -101, so only the active character walks.
        GameObject.Find("Sag").SendMessage("OnMouseDown");
        Kare(60);
        Assert.Equal(3, X("Orta"), 2);
        Assert.Equal(-101, X("Kucuk"));

        // Pressing Sol while Sag is still held leaves Orta at 3 through another 30 Kare steps, so
        // the two held buttons cancel each other.
        GameObject.Find("Sol").SendMessage("OnMouseDown");
        Kare(30);
        Assert.Equal(3, X("Orta"), 2);

        // With Sag released and Sol still held, Orta walks back from 3 to 0 over 60 Kare steps,
        // the same distance as the first walk.
        GameObject.Find("Sag").SendMessage("OnMouseUp");
        Kare(60);
        Assert.Equal(0, X("Orta"), 2);

        GameObject.Find("Sol").SendMessage("OnMouseUp");
        // Sol is released first and go.pause is set to 1, so go.sag staying false shows that a
        // press is ignored while paused.
        go.pause = 1;
        GameObject.Find("Sag").SendMessage("OnMouseDown");
        Assert.False(go.sag);
    }

    [Fact]
    public void Zipla_YerdekiKarakterZiplarOrtaHavadaBirKezDaha()
    {
        Sahne.Baslat("1");
        Kare();
        kod_zipla zipla = Sahne.Bul<kod_zipla>("Zipla");
        Rigidbody2D agirlik = Orta.GetComponent<Rigidbody2D>();
        Collider2D zemin = GameObject.Find("Zemin").GetComponent<Collider2D>();
        // OnTriggerEnter2D with the Zemin collider, sent to OrtaZemin, grounds Orta without a real
        // contact, and a few Kare steps run before the press.
        GameObject.Find("OrtaZemin").SendMessage("OnTriggerEnter2D", zemin);
        Kare(3);
        // In the first Kare after the press the vertical speed is still 0. The speed of 6 and the
        // jump sound appear one step later.
        zipla.Zipla();
        Kare();
        Assert.Equal(0, agirlik.velocity.y);

        Kare();
        Assert.Equal(6, agirlik.velocity.y, 3);
        Assert.True(Caliyor("ses_Zipla"));
        zipla.ZiplaUp();
        GameObject.Find("OrtaZemin").SendMessage("OnTriggerExit2D", zemin);
        Kare();

        // After OnTriggerExit2D, a fresh press while falling at -2 gives the mid-air jump, again
        // at 6.
        agirlik.velocity = new Vector2(0, -2);
        zipla.Zipla();
        Kare();
        Assert.Equal(6, agirlik.velocity.y, 3);

        // A second mid-air press, even after a release, leaves the fall at -2, so there is only
        // one air jump per time in the air.
        zipla.ZiplaUp();
        agirlik.velocity = new Vector2(0, -2);
        zipla.Zipla();
        Kare();
        Assert.Equal(-2, agirlik.velocity.y);

        // Held on after the air jump, the press gives no jump on landing.
        zipla.ZiplaUp();
        // Touching ground restores the air jump. A ground jump is pressed and released, the ground
        // is left, and the press at the next step gives 6 again.
        GameObject.Find("OrtaZemin").SendMessage("OnTriggerEnter2D", zemin);
        Kare(4);
        zipla.Zipla();
        Kare();
        zipla.ZiplaUp();
        GameObject.Find("OrtaZemin").SendMessage("OnTriggerExit2D", zemin);
        Kare();
        zipla.Zipla();
        Kare();
        Assert.Equal(6, agirlik.velocity.y, 3);
        agirlik.velocity = new Vector2(0, 0);
        GameObject.Find("OrtaZemin").SendMessage("OnTriggerEnter2D", zemin);
        Kare(5);
        Assert.Equal(0, agirlik.velocity.y);
    }

    [Fact]
    public void KarakterSimge_KarakterDegisirDumanCikarEskisiBekler()
    {
        Sahne.Baslat("1");
        // Duman(Clone) is the object checked later. Its source sits at x=-100 with say set to 10,
        // and the clone is asserted gone after Kare(10).
        Ekle("Duman", -100, 0, typeof(Animator), typeof(kod_Duman)).GetComponent<kod_Duman>().say = 10;
        Ekle("SimgeBuyuk", 0, 4, typeof(Animator), typeof(kod_KarakterSimge)).GetComponent<kod_KarakterSimge>().EtkinKarakter = 2;
        // Orta is moved to x=4 first, so the swap shows Buyuk taking over Orta's x of 4.
        Orta.transform.position = new Vector3(4, 0, 0);
        Kare();
        Sahne.Tikla("SimgeBuyuk");
        Kare();
        Assert.Equal(2, go.EtkinKarakter);
        Assert.Equal(4, X("Buyuk"));
        Assert.Equal(0.3f, Y("Duman(Clone)"), 3);
        Assert.True(Caliyor("ses_Duman"));

        // One Kare after the swap, the former character is parked at x=-100 with the exact y
        // checked here.
        Kare();
        Assert.Equal(-100, X("Orta"));
        Assert.Equal(1.077601f, Y("Orta"), 4);
        Kare(10);
        Assert.Null(GameObject.Find("Duman(Clone)"));
    }

    [Fact]
    public void KameraVeArkaPlan_EtkinKarakteriIzler()
    {
        Sahne.Baslat("1");
        Kare();
        // Orta at (20, 2) gives the camera x=20 and y=3, one unit above the character, and
        // ArkaPlan follows the same x.
        Orta.transform.position = new Vector3(20, 2, 0);
        Kare();
        Assert.Equal(20, X("Main Camera"));
        Assert.Equal(3, Y("Main Camera"));
        Assert.Equal(20, X("ArkaPlan"));

        // The camera and background follow whichever character go.EtkinKarakter selects. With 2,
        // both read x=-99.
        go.EtkinKarakter = 2;
        Kare();
        Assert.Equal(-99, X("Main Camera"));
        Assert.Equal(-99, X("ArkaPlan"));
    }

    [Fact]
    public void Dusman_DolasirDonerZiplarDurakalirVeDusunceOlur()
    {
        Sahne.Baslat("1");
        Kare();
        // The Zemin collider, sent to DusmanZemin, grounds the enemy. After Kare(59) it is at
        // about x=9 and rising at 4.
        GameObject.Find("DusmanZemin").SendMessage("OnTriggerEnter2D", GameObject.Find("Zemin").GetComponent<Collider2D>());
        Kare(59);
        Assert.Equal(9, X("Dusman"), 2);
        Assert.Equal(4, GameObject.Find("Dusman").GetComponent<Rigidbody2D>().velocity.y, 3);

        // The x read after Kare(120) is larger than the x read 60 steps later, which shows the
        // enemy has turned back.
        Kare(120);
        float enUzak = X("Dusman");
        Kare(60);
        Assert.True(X("Dusman") < enUzak);

        // While go.pause is 1, the enemy neither moves nor keeps any vertical speed.
        go.pause = 1;
        float x = X("Dusman");
        Kare(60);
        Assert.Equal(x, X("Dusman"));
        Assert.Equal(0, GameObject.Find("Dusman").GetComponent<Rigidbody2D>().velocity.y);

        go.pause = 0;
        // Placed at y=-7, the enemy is removed within Kare(31), and the crush sound plays.
        GameObject.Find("Dusman").transform.position = new Vector3(8, -7, 0);
        Kare(31);
        Assert.True(Caliyor("ses_DusmanEzil"));
        Assert.Null(GameObject.Find("Dusman"));
    }

    [Fact]
    public void DusmanOlTrigger_EzenKarakterDusmaniOldururVeAnahtariniAlir()
    {
        Sahne.Baslat("1");
        // The scene's own Dusman carries the key. Its icon is renamed so that the enemy added at
        // x=20 can be told apart: only AnahtarliSimge is opaque, and the icon still named
        // DusmanAnahtarSimge has alpha 0.
        GameObject anahtarli = GameObject.Find("Dusman");
        GameObject.Find("DusmanAnahtarSimge").name = "AnahtarliSimge";
        Sahne.Dusman(20, 0, 0, false);
        Kare();
        Assert.Equal(1, Sahne.Bul<SpriteRenderer>("AnahtarliSimge").color.a);
        Assert.Equal(0, Sahne.Bul<SpriteRenderer>("DusmanAnahtarSimge").color.a);

        // Touching DusmanOl with Orta makes Orta bounce at a y speed of 3 and sets go.Anahtar to
        // 1. ArttirAnahtar(Clone) appears at the keyed enemy's x.
        Sahne.Dokun(GameObject.Find("DusmanOl"), Orta);
        Kare();
        Assert.Equal(3, Orta.GetComponent<Rigidbody2D>().velocity.y, 3);
        Assert.Equal(1, go.Anahtar);
        Assert.True(Caliyor("ses_AnahtarAl"));
        Assert.Equal(anahtarli.transform.position.x, X("ArttirAnahtar(Clone)"));
        // After 29 more Kare steps, the name Dusman no longer finds the keyed enemy.
        Kare(29);
        Assert.NotSame(anahtarli, GameObject.Find("Dusman"));
    }

    [Fact]
    public void DusmanCarpar_CanAzalirSekerGeriItilirYariSaydamOlur()
    {
        Sahne.Baslat("1");
        Kare();
        // Contact with DusmanSol takes go.oyunCan from 3 to 2. It throws Orta up at 5.1 toward
        // negative x and makes its sprite half transparent.
        Sahne.Dokun(Orta, GameObject.Find("DusmanSol"));
        Kare();
        Assert.Equal(2, go.oyunCan);
        Assert.Equal(5.1f, Orta.GetComponent<Rigidbody2D>().velocity.y, 3);
        Assert.True(X("Orta") < 0);
        Assert.True(Caliyor("ses_DusmanCarp"));
        Assert.Equal(0.5f, Orta.GetComponent<SpriteRenderer>().color.a);
        // The alpha stays 0.5 through Kare(27) and returns to 1 on the next step. Changing that
        // length breaks both assertions.
        Kare(27);
        Assert.Equal(0.5f, Orta.GetComponent<SpriteRenderer>().color.a);
        Kare();
        Assert.Equal(1, Orta.GetComponent<SpriteRenderer>().color.a);

        // An object tagged Yumurta also counts as a hit and takes go.oyunCan from 2 to 1, just
        // after the half-transparent window ends.
        GameObject yumurta = Ekle("Yumurta", 0, 0, typeof(BoxCollider2D));
        yumurta.tag = "Yumurta";
        Sahne.Dokun(Orta, yumurta);
        Kare();
        Assert.Equal(1, go.oyunCan);
    }

    [Fact]
    public void Olum_60KareSonraKayitNoktasindaDogarVeGlobalCanAzalir()
    {
        Sahne.Baslat("1");
        Kare();
        // KayitX and KayitY set the respawn point. At y=-7, Orta dies within Kare(2): go.oyunCan
        // drops to 0, glb.CanSayi reads 4 and the OyunCan animator gets 0.
        go.KayitX = 2;
        go.KayitY = 1;
        Orta.transform.position = new Vector3(5, -7, 0);
        Kare(2);
        Assert.Equal(0, go.oyunCan);
        Assert.Equal(4, glb.CanSayi);
        Assert.Equal(0, Sahne.Bul<Animator>("OyunCan").GetInteger("oyunCan"));
        Assert.True(Caliyor("ses_Ol1") && Caliyor("ses_Ol2"));
        // Orta is still dead after Kare(59). On the next step it is back with 3 at (2, 1).
        Kare(59);
        Assert.Equal(0, go.oyunCan);
        Kare();
        Assert.Equal(3, go.oyunCan);
        Assert.Equal(2, X("Orta"));
        Assert.Equal(1, Y("Orta"));

        // With glb.CanSayi at 1, a death leads to the Bolumler scene within one Kare.
        glb.CanSayi = 1;
        go.oyunCan = 0;
        Kare();
        Assert.Equal("Bolumler", SahneAdi);
    }

    [Fact]
    public void Anahtar_DokununcaBirAnahtarDahaVeSayisiYazilir()
    {
        Sahne.Baslat("1");
        Kare();
        // The key disappears in the same Kare as its pickup, but the AnahtarSayi text shows the
        // new count only one Kare later.
        Sahne.Dokun(GameObject.Find("Anahtar"), Orta);
        Kare();
        Assert.Equal(1, go.Anahtar);
        Assert.True(Caliyor("ses_AnahtarAl"));
        Assert.Null(GameObject.Find("Anahtar"));
        Kare();
        Assert.Equal(":1", Sahne.Bul<Text>("AnahtarSayi").text);
    }

    [Fact]
    public void Tutsak_AnahtarVeIslemDugmesiyleKurtarilir()
    {
        Sahne.Baslat("1");
        // A second kod_Tutsak at x=6 makes go.ToplamTutsak 2. One rescue then leaves
        // go.KalanTutsak at 1 and spends the single key.
        Ekle("Tutsak2", 6, 0, typeof(Animator), typeof(kod_Tutsak));
        Kare();
        Assert.Equal(2, go.ToplamTutsak);
        go.Anahtar = 1;
        Islem("Tutsak");
        Kare(2);
        Assert.Equal(1, go.KalanTutsak);
        Assert.Equal(0, go.Anahtar);
        Assert.True(Caliyor("ses_KilitAc"));
        Assert.Equal(":1", Sahne.Bul<Text>("KalanTutsakSayi").text);
        Kare(45);
        Assert.Equal(2, Sahne.Bul<Animator>("Tutsak").GetInteger("animasyon"));
    }

    [Fact]
    public void Sancaklar_MaviSonraKirmiziKaleKapisiniAcar()
    {
        Sahne.Baslat("1");
        Ekle("Mavi", 20, 0, typeof(Animator), typeof(kod_MaviSancak));
        Ekle("Kirmizi", 30, 1, typeof(Animator), typeof(kod_KirmiziSancak));
        Ekle("Kapi", 35, 0, typeof(Animator), typeof(BoxCollider2D), typeof(kod_KaleKapi));
        // This SancakZemin gets zeminNo 2 and is asserted gone once go.Sancak reaches 2.
        Ekle("SancakZemin", 33, 0, typeof(kod_SancakZemin)).GetComponent<kod_SancakZemin>().zeminNo = 2;
        Ekle("SimgeSancak", 0, 5, typeof(Animator), typeof(kod_SimgeSancak));
        kod_YardimOk ok = Ekle("YardimOk", 0, 0, typeof(Animator), typeof(kod_YardimOk)).GetComponent<kod_YardimOk>();
        // YardimOk reads 19, 29 and 34 as go.Sancak goes 0, 1, 2, matching Sancak0_X, Sancak1_X
        // and Sancak2_X.
        ok.Sancak0_X = 19;
        ok.Sancak1_X = 29;
        ok.Sancak2_X = 34;
        Kare();
        Assert.Equal(19, X("YardimOk"));

        // The blue flag sets go.Sancak to 1 and go.KayitX to its own x of 20, while the door
        // collider stays solid.
        Islem("Mavi");
        Kare(2);
        Assert.Equal(1, go.Sancak);
        Assert.Equal(20, go.KayitX);
        Assert.True(Caliyor("ses_Sancak"));
        Assert.Equal(1, Sahne.Bul<Animator>("SimgeSancak").GetInteger("SancakSimge"));
        Assert.Equal(29, X("YardimOk"));
        Assert.False(Sahne.Bul<BoxCollider2D>("Kapi").isTrigger);

        // The red flag at (30, 1) makes go.Sancak 2 and go.KayitY 1, its y. It also turns the door
        // into a trigger and sets the door animator to 2.
        Islem("Kirmizi");
        Kare(10);
        Assert.Equal(2, go.Sancak);
        Assert.Equal(1, go.KayitY);
        Assert.True(Sahne.Bul<BoxCollider2D>("Kapi").isTrigger);
        Assert.Equal(2, Sahne.Bul<Animator>("Kapi").GetInteger("animasyon"));
        Assert.Null(GameObject.Find("SancakZemin"));
        Assert.Equal(34, X("YardimOk"));
    }

    [Fact]
    public void CheckPoint_IslemDugmesiyleKayitNoktasiOlur()
    {
        Sahne.Baslat("1");
        Ekle("Check", 10, 0, typeof(Animator), typeof(kod_CheckPoint));
        Kare();
        // Islem on Check, followed by Kare(2), saves its x of 10 as go.KayitX.
        Islem("Check");
        Kare(2);
        Assert.Equal(10, go.KayitX);
        Assert.True(Sahne.Bul<kod_CheckPoint>("Check").etkin);
        Assert.True(Caliyor("ses_Check"));
    }

    [Fact]
    public void Asansorler_UclarArasindaGidipGelirBeklerVeTasir()
    {
        Sahne.Baslat("1");
        // With HedefY 3 and yukselHiz 6, the lift rises from y=0 to at least 3. The horizontal
        // lift, with the same speed, goes from x=30 to at least 33.
        GameObject asansor = Ekle("Asansor", 20, 0, typeof(BoxCollider2D), typeof(kod_Asansor));
        asansor.tag = "Asansor";
        asansor.GetComponent<kod_Asansor>().HedefY = 3;
        asansor.GetComponent<kod_Asansor>().yukselHiz = 6;
        kod_AsansorYatay yatay = Ekle("AsansorYatay", 30, 0, typeof(kod_AsansorYatay)).GetComponent<kod_AsansorYatay>();
        yatay.HedefX = 33;
        yatay.yukselHiz = 6;
        GameObject kutu = Ekle("Kutu", 20, 1, typeof(Rigidbody2D), typeof(kod_Kutu));
        // The lift is still at y=0 after Kare(121) and has left it after four more steps, so it
        // waits at the bottom first.
        Kare(121);
        Assert.Equal(0, Y("Asansor"));
        Kare(4);
        Assert.True(Y("Asansor") > 0);

        go.pause = 1;
        float y = Y("Asansor");
        Kare(30);
        Assert.Equal(y, Y("Asansor"));

        go.pause = 0;
        Kare(40);
        float tepe = Y("Asansor");
        Assert.True(tepe >= 3);
        Assert.True(X("AsansorYatay") >= 33);
        // At the top it holds the same y for Kare(100), then is back at or below 0 within
        // Kare(80).
        Kare(100);
        Assert.Equal(tepe, Y("Asansor"));
        Kare(80);
        Assert.True(Y("Asansor") <= 0);

        // Both Orta and a kod_Kutu body get exactly -1.815 as their y velocity from
        // OnTriggerStay2D alone, with no Kare in between.
        Orta.SendMessage("OnTriggerStay2D", asansor.GetComponent<Collider2D>());
        kutu.SendMessage("OnTriggerStay2D", asansor.GetComponent<Collider2D>());
        Assert.Equal(-1.815f, Orta.GetComponent<Rigidbody2D>().velocity.y);
        Assert.Equal(-1.815f, kutu.GetComponent<Rigidbody2D>().velocity.y);
    }

    [Fact]
    public void Mancinik_DusmanVarkenHerDongudeBirYumurtaFirlatir()
    {
        Sahne.Baslat("1");
        // Yumurta(Clone) comes from this x=-100 source with Hiz 200 and Yukari 100. The catapult
        // at x=10 throws after OnTriggerStay2D reports the DusmanSol collider.
        kod_Yumurta sablon = Ekle("Yumurta", -100, 0, typeof(Rigidbody2D), typeof(BoxCollider2D), typeof(kod_Yumurta)).GetComponent<kod_Yumurta>();
        sablon.Hiz = 200;
        sablon.Yukari = 100;
        GameObject mancinik = Ekle("Mancinik", 10, 0, typeof(Animator), typeof(kod_Mancinik));
        Collider2D dusman = GameObject.Find("DusmanSol").GetComponent<Collider2D>();
        Kare();
        mancinik.SendMessage("OnTriggerStay2D", dusman);
        // Twelve Kare steps after the report, the egg is at about x=9.68 and the launch sound
        // plays. One step later its x velocity is positive.
        Kare(12);
        GameObject yumurta = GameObject.Find("Yumurta(Clone)");
        Assert.Equal(9.68f, yumurta.transform.position.x, 3);
        Assert.True(Caliyor("ses_MancinikFirlat"));
        Kare();
        Assert.True(yumurta.GetComponent<Rigidbody2D>().velocity.x > 0);

        // Once it touches Zemin, the egg is gone within Kare(72), and ses_MancinikCark is not
        // playing.
        Sahne.Dokun(yumurta, GameObject.Find("Zemin"));
        Kare(72);
        Assert.Null(GameObject.Find("Yumurta(Clone)"));
        Assert.False(Caliyor("ses_MancinikCark"));
        // The launch sound is stopped by hand and the catapult is moved to x=30. The second throw
        // still makes a Yumurta(Clone), but ses_MancinikFirlat stays silent.
        Sahne.Bul<AudioSource>("ses_MancinikFirlat").Stop();
        mancinik.transform.position = new Vector3(30, 0, 0);
        mancinik.SendMessage("OnTriggerStay2D", dusman);
        Kare(12);
        Assert.NotNull(GameObject.Find("Yumurta(Clone)"));
        Assert.False(Caliyor("ses_MancinikFirlat"));
    }

    [Fact]
    public void Top_DongudeBirGulleAtarGulleKarakteriOldurur()
    {
        Sahne.Baslat("1");
        Ekle("Gulle", -100, 0, typeof(Rigidbody2D), typeof(BoxCollider2D), typeof(kod_Gulle)).GetComponent<kod_Gulle>().Hiz = 200;
        GameObject top = Ekle("Top", 10, 0, typeof(Animator), typeof(kod_Top));
        Kare();
        // After the enemy report, the shell appears on the 22nd Kare and not the 21st, then moves
        // toward negative x.
        top.SendMessage("OnTriggerStay2D", GameObject.Find("DusmanSol").GetComponent<Collider2D>());
        Kare(21);
        Assert.Null(GameObject.Find("Gulle(Clone)"));
        Kare();
        GameObject gulle = GameObject.Find("Gulle(Clone)");
        Assert.True(Caliyor("ses_Top"));
        Kare();
        Assert.True(gulle.GetComponent<Rigidbody2D>().velocity.x < 0);

        // Touching Orta takes go.oyunCan to 0 at once, before any Kare. By Kare(97) the shell is
        // gone and Calis is false.
        Sahne.Dokun(gulle, Orta);
        Assert.Equal(0, go.oyunCan);
        Kare(97);
        Assert.Null(GameObject.Find("Gulle(Clone)"));
        Assert.False(top.GetComponent<kod_Top>().Calis);
    }

    [Fact]
    public void Kopru_CurukKirilirSallananKopruHerOlumdeYenilenir()
    {
        Sahne.Baslat("1");
        Ekle("Curuk", 15, 0, typeof(BoxCollider2D), typeof(kod_Curuk));
        // The bridge clone is placed at KonumX 20. Its KopruParca child, added through Sahne.Alt,
        // carries kod_KopruPause for the pause check below.
        GameObject sablon = Ekle("SallananKopru2", -100, 0, typeof(kod_SallananKopru));
        sablon.GetComponent<kod_SallananKopru>().KonumX = 20;
        Rigidbody2D parca = Sahne.Alt(sablon, "KopruParca", typeof(Rigidbody2D), typeof(kod_KopruPause)).GetComponent<Rigidbody2D>();
        Kare(2);
        // Touching Curuk with Orta removes it within one Kare and plays ses_KopruKop.
        Sahne.Dokun(GameObject.Find("Curuk"), Orta);
        Kare();
        Assert.True(Caliyor("ses_KopruKop"));
        Assert.Null(GameObject.Find("Curuk"));

        parca.velocity = new Vector2(0, -3);
        Kare();
        // A piece falling at -3 stops while go.pause is 1 and gets -3 back one Kare after pause
        // returns to 0.
        go.pause = 1;
        Kare();
        Assert.Equal(0, parca.velocity.y);
        go.pause = 0;
        Kare();
        Assert.Equal(-3, parca.velocity.y);

        GameObject kopru = GameObject.Find("SallananKopru2(Clone)");
        Assert.Equal(20, kopru.transform.position.x);
        // A death through go.oyunCan 0 replaces the bridge clone within Kare(65) with a new one,
        // again at x=20.
        go.oyunCan = 0;
        Kare(65);
        GameObject yeni = GameObject.Find("SallananKopru2(Clone)");
        Assert.NotSame(kopru, yeni);
        Assert.Equal(20, yeni.transform.position.x);
    }

    [Fact]
    public void Pause_PanelGelirButonDevamEttirirRestartVeMenuDon()
    {
        Sahne.Baslat("1");
        Ekle("Pause", 5, 5, typeof(Animator), typeof(kod_Pause));
        // The panel, Devam and PauseMod wait at (50, 50). Pausing brings the panel to (0, 1.53)
        // and PauseMod to its KonumX of 1, and Devam sends the panel back to x=50.
        Ekle("PausePanel", 50, 50, typeof(kod_Cerceve)).GetComponent<kod_Cerceve>().CerceveNo = 1;
        Ekle("Devam", 50, 50, typeof(Animator), typeof(kod_Buton));
        Ekle("PauseMod", 50, 50, typeof(kod_PauseMod)).GetComponent<kod_PauseMod>().KonumX = 1;
        Ekle("Restart", 50, 50, typeof(Animator), typeof(kod_Restart));
        Kare();
        Sahne.Tikla("Pause");
        Kare();
        Assert.Equal(1, go.pause);
        Assert.Equal(0, X("PausePanel"));
        Assert.Equal(1.53f, Y("PausePanel"), 3);
        Assert.Equal(1, X("PauseMod"));

        Sahne.Tikla("Devam");
        Kare();
        Assert.Equal(0, go.pause);
        Assert.Equal(50, X("PausePanel"));

        // The reference kept here shows that Restart reloads scene 1 with a new go instance.
        kod_GlobalOyun eski = go;
        Sahne.Tikla("Restart");
        Kare();
        Assert.Equal("1", SahneAdi);
        Assert.NotSame(eski, go);

        Ekle("MenuDon", 50, 50, typeof(Animator), typeof(kod_MenuDon));
        Kare();
        Sahne.Tikla("MenuDon");
        Kare();
        Assert.Equal("Bolumler", SahneAdi);
    }

    [Fact]
    public void ZamanModu_SaatAlinincaSayacIslerVeYazilir()
    {
        // PlayerPrefs are written before Sahne.Baslat, so the scene starts with GlbDurum 2 and
        // GlbSaniye 1. The ZamanRenk text later reads 0:1:0 from that saniye.
        PlayerPrefs.SetInt("GlbDurum", 2);
        PlayerPrefs.SetInt("GlbSaniye", 1);
        Sahne.Baslat("1");
        // After Kare(60), xSaat2 with Sure 1 is gone while xSaat with Sure 5 remains.
        Ekle("xSaat", 10, 0, typeof(Animator), typeof(kod_xSaat)).GetComponent<kod_xSaat>().Sure = 5;
        Ekle("xSaat2", 11, 0, typeof(Animator), typeof(kod_xSaat)).GetComponent<kod_xSaat>().Sure = 1;
        GameObject zaman = Ekle("ZamanYaz", 0, 4, typeof(Text), typeof(kod_ZamanYaz));
        zaman.GetComponent<kod_ZamanYaz>().ZamanSay = zaman.GetComponent<Text>();
        Ekle("ZamanIkon", 5, 4, typeof(Animator), typeof(kod_ZamanMod)).GetComponent<kod_ZamanMod>().ZamanMod = true;
        GameObject renk = Ekle("ZamanRenk", 0, 3, typeof(Text), typeof(kod_ZamanRenk));
        renk.GetComponent<kod_ZamanRenk>().Yaz = renk.GetComponent<Text>();
        Kare();
        Assert.True(Caliyor("ses_SaatYavas"));
        Kare(60);
        Assert.Null(GameObject.Find("xSaat2"));
        Assert.NotNull(GameObject.Find("xSaat"));
        // ZamanIkon waits at x=-25 until a clock is taken. After that and Kare(121), it sits at
        // its x of 5 and go.ZamanModu is true.
        Assert.Equal(-25, X("ZamanIkon"));
        Assert.Equal("0:1:0", renk.GetComponent<Text>().text);

        Sahne.Dokun(GameObject.Find("xSaat"), Orta);
        Kare(121);
        Assert.True(go.ZamanModu);
        Assert.Null(GameObject.Find("xSaat"));
        Assert.Equal(5, X("ZamanIkon"));
        Assert.True(Caliyor("ses_SaatHizli"));
        // The ZamanYaz text is read with go.pause at 1 and shows 0:2:0.
        go.pause = 1;
        Kare();
        Assert.Equal("0:2:0", zaman.GetComponent<Text>().text);
    }

    [Fact]
    public void Bitti_KayitlariSaklarReklamIsterVeMenuyeDoner()
    {
        Sahne.Baslat("1");
        Kare();
        go.Anahtar = 1;
        // Rescuing the scene's single prisoner gives the 1/1 stored in GlbTutsakX and GlbTutsakY,
        // which is shown in yellow as :1/1.
        Islem("Tutsak");
        Kare();
        // The times set here are the ones stored. GlbDakika is read with a default of -1, so
        // reading 0 proves it was written.
        go.saniye = 5;
        go.salise = 3;
        Sahne.Dokun(GameObject.Find("Bitis"), Orta);
        Kare(2);
        Assert.Equal(4, go.pause);
        Assert.Equal("1", PlayerPrefs.GetString("GlbBolumAdi"));
        Assert.Equal(2, PlayerPrefs.GetInt("GlbDurum"));
        Assert.Equal(1, PlayerPrefs.GetInt("GlbTutsakX"));
        Assert.Equal(1, PlayerPrefs.GetInt("GlbTutsakY"));
        Assert.Equal(0, PlayerPrefs.GetInt("GlbDakika", -1));
        Assert.Equal(5, PlayerPrefs.GetInt("GlbSaniye"));
        Assert.Equal(3, PlayerPrefs.GetInt("GlbSalise"));
        Assert.Equal(":1/1", Sahne.Bul<Text>("BittiTutsak").text);
        Assert.Equal(new Color(1, 1, 0, 1), Sahne.Bul<Text>("BittiTutsak").color);

        // Over these 99 reloads plus the first finish, the count in MobileAds.GosterilenReklam
        // must end between 30 and 70. A choice that always or never shows the ad cannot meet that.
        for (int i = 1; i < 100; i++)
        {
            SceneManager.LoadScene("1");
            Kare(2);
            Sahne.Dokun(GameObject.Find("Bitis"), Orta);
            Kare(3);
        }
        Assert.InRange(MobileAds.GosterilenReklam, 30, 70);

        Sahne.Tikla("BittiMenuDon");
        Kare();
        Assert.Equal("Bolumler", SahneAdi);
    }

    [Fact]
    public void Yardim_DokununcaAcilirTiklayincaKapanirTekrardaGelmez()
    {
        Sahne.Baslat("1");
        Ekle("Yardim1", 5, 0, typeof(BoxCollider2D), typeof(YardimKarakter1));
        Ekle("Yardim2", 60, 60, typeof(BoxCollider2D), typeof(kod_YardimKarakter2));
        Ekle("YardimYokOl", 5, 1, typeof(kod_YardimYokOl));
        Kare();
        // Touching Yardim1 sets go.pause to 10 before any Kare. The next step removes it and
        // brings Yardim2 to (0, 1.53).
        Sahne.Dokun(GameObject.Find("Yardim1"), Orta);
        Assert.Equal(10, go.pause);
        Kare();
        Assert.Null(GameObject.Find("Yardim1"));
        Assert.Equal(0, X("Yardim2"));
        Assert.Equal(1.53f, Y("Yardim2"), 3);
        // Clicking Yardim2 returns pause to 0 and removes Yardim2, while YardimYokOl stays in
        // place as long as glb.durum has not been set to 2.
        Sahne.Tikla("Yardim2");
        Kare();
        Assert.Equal(0, go.pause);
        Assert.Null(GameObject.Find("Yardim2"));
        Assert.NotNull(GameObject.Find("YardimYokOl"));

        // With glb.durum at 2 and scene 1 reloaded, a newly added YardimYokOl is gone after one
        // Kare.
        glb.durum = 2;
        UnityEngine.SceneManagement.SceneManager.LoadScene("1");
        Kare();
        Ekle("YardimYokOl", 5, 1, typeof(kod_YardimYokOl));
        Kare();
        Assert.Null(GameObject.Find("YardimYokOl"));
    }

    [Fact]
    public void Simsek_OnIleOndokuzSaniyedeBir15KareCakar()
    {
        Sahne.Baslat("1");
        Ekle("Simsek", 0, 5, typeof(Animator), typeof(kod_Simsek));
        // Every uzunluk must be 15. The first bas, and each gap from one flash's end (bas plus 15)
        // to the next bas, must lie in 600 to 1140. Since 1140 + 3 × 1155 is over 4000, 4000 steps
        // always hold at least three flashes.
        var flaslar = Flaslar(Sahne.Bul<Animator>("Simsek"), "anm", 4000);
        Assert.InRange(flaslar[0].bas, 600, 1140);
        Assert.True(flaslar.Count >= 3);
        Assert.All(flaslar, f => Assert.Equal(15, f.uzunluk));
        for (int i = 1; i < flaslar.Count; i++)
        {
            Assert.InRange(flaslar[i].bas - flaslar[i - 1].bas - 15, 600, 1140);
        }
        // At least one of the three thunder sounds must be playing at the end.
        Assert.Contains(new[] { "ses_GokGurultusu1", "ses_GokGurultusu2", "ses_GokGurultusu3" }, Caliyor);
    }
}
