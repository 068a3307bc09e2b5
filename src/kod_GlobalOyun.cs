/*
 * Per-scene hub that other scripts find by the name "GlobalOyun" and use through its public
 * fields: input flags, pause, oyunCan, tutsak counts, enemy flags, the respawn point and the
 * timer. Start caches the three character transforms and takes the respawn point from the one
 * EtkinKarakter selects. Each Update clamps oyunCan, advances the timer and handles running out of
 * oyunCan, in that order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class kod_GlobalOyun : MonoBehaviour {

    /// <summary>
    /// Values 0, 1 and 2 select Kucuk, Orta and Buyuk; any other value leaves KayitX and KayitY at
    /// 0.
    /// </summary>
    public int EtkinKarakter = 1;

    public bool sol;
    public bool sag;
    public bool zipla;
    public bool islem;

    /// <summary>
    /// 0 means running; other values are pause states that kod_Cerceve matches against CerceveNo.
    /// </summary>
    public int pause = 0;

    public int Sancak = 0;
    public int Anahtar;

    public int ToplamTutsak = 0;
    public int KalanTutsak = 0;

    public int oyunCan = 3;
    public float VelocityY;

    public bool DusmanCarpis = false;
    public bool DusmanZiplat = false;

    public bool ZamanModu = false;


    public bool ustZemin = false;
    public float KayitX = 0, KayitY = 0;

    public Transform karakterKucuk;
    public Transform karakterOrta;
    public Transform karakterBuyuk;

    public Global glb;

    public int salise = 0;
    public int saniye = 0;
    public int dakika = 0;

    /// <summary>
    /// Latch that keeps oyunCan sitting at 0 from costing more than one CanSayi.
    /// </summary>
    private bool canEksildiMi;

    void Start () {

        glb = GameObject.Find("Global").GetComponent<Global>();

        karakterKucuk = GameObject.Find("Kucuk").transform;
        karakterOrta = GameObject.Find("Orta").transform;
        karakterBuyuk = GameObject.Find("Buyuk").transform;

        if (EtkinKarakter == 0){
            KayitX = karakterKucuk.position.x;
            KayitY = karakterKucuk.position.y;
        }

        if (EtkinKarakter == 1){
        KayitX = karakterOrta.position.x;
        KayitY = karakterOrta.position.y;
        }

        if (EtkinKarakter == 2){
            KayitX = karakterBuyuk.position.x;
            KayitY = karakterBuyuk.position.y;
        }

    }

	void Update () {

        OyunCanKontrol();
        ZamanKontrol();
        CanEksil();

    }

    public void OyunCanKontrol()
    {
        if (oyunCan > 3)
        {
            oyunCan = 3;
        }

        if (oyunCan < 0)
        {
            oyunCan = 0;
        }

    }

    /// <summary>
    /// Counts frames, not real time, so the result depends on frame rate. 60 Update calls make one
    /// saniye, so 150 frames read as 0:2:30.
    /// </summary>
    public void ZamanKontrol()
    {
        if (pause == 0 && ZamanModu)
        {
            salise++;

            if (salise >= 60)
            {
                saniye++;
                salise = 0;
            }

            if (saniye >= 60)
            {
                dakika++;
                saniye = 0;
            }
        }
    }

    public void CanEksil()
    {

        // During death oyunCan stays 0 for many frames while kod_Orta.Olum runs. CanSayi drops
        // once, and the latch re-arms when oyunCan becomes nonzero again.
        if (oyunCan == 0)
        {
            if (!canEksildiMi)
            {
                canEksildiMi = true;
                glb.CanSayi--;
            }
        }
        else
        {
            canEksildiMi = false;
        }

        // Checked every frame, not just after a decrement, so a CanSayi of 0 from any source sends
        // play back to "Bolumler".
        if (glb.CanSayi == 0){
            UnityEngine.SceneManagement.SceneManager.LoadScene("Bolumler");
        }

    }


}
