/*
 * Controller shared by the three character objects, each told apart by karakterNo. Only the one
 * matching go.EtkinKarakter reads the input flags in go, jumps, moves and takes enemy hits. The
 * others still run their physics steps. Falling speed passes between characters through
 * go.VelocityY when the active one changes. A pause freezes the body and later restores its
 * vertical speed. When oyunCan reaches 0, Olum plays a 60-step death and respawns at go.KayitX and
 * go.KayitY.
 */
using UnityEngine;

public class kod_Orta : MonoBehaviour {

    /// <summary>
    /// Values 0, 1 and 2 match go.EtkinKarakter. Only karakterNo 1 gets the double jump in Zipla,
    /// and each value picks its own death force in Olum.
    /// </summary>
    public int karakterNo;

    public float hiz;
    public float ziplamaGucu;

    private Rigidbody2D agirlik;
    private Animator anim;
    public kod_GlobalOyun go;
    private SpriteRenderer DegisRenk;
    private BoxCollider2D Karaktercollider;

    /// <summary>
    /// h is -1, 0 or 1 from Hareket, and h2 copies its sign for the animator. bekle counts idle
    /// minutes of 60 frames each, capped at 30.
    /// </summary>
    public float h = 0;
    public int h2 = 0;
    public int bekle = 0;
    public int bekleSay = 0;

    public AudioSource sesSourceZipla;
    public GameObject sesZipla;

    public AudioSource sesSourceCarp;
    public GameObject sesCarp;

    public AudioSource sesSourceOl1;
    public GameObject sesOl1;

    public AudioSource sesSourceOl2;
    public GameObject sesOl2;

    public bool yerde = false;
    public bool hareket = false;
    public bool doubleJump = false;
    public bool pauseTikla;

    /// <summary>
    /// Stays true while another character is active, so this one's first active step copies the
    /// shared falling speed.
    /// </summary>
    private bool kDegistimi = false;

    //(Pause)ALTTA DURDUĞU ANDAKİ DÜŞÜŞ IVMESİ YÜZÜNDEN FARKLI UÇUŞ OLUYOR.
    /// <summary>
    /// Vertical speed kept across a pause so the fall resumes at the same speed instead of
    /// restarting from rest.
    /// </summary>
    public float VelocityY;
    public bool Durduruldumu = false;

    //SAYAÇLAR
    public int say = 0;
    private int olumHiz = 0;
    /// <summary>
    /// 0 means the character can be hit; 1 to 29 is the blink window in which further hits are
    /// ignored.
    /// </summary>
    public int CarpisSay = 0;
    /// <summary>
    /// 1 pushes left, 2 pushes right, 0 means no push; set by enemy triggers and read in
    /// DusmanCarpYatay.
    /// </summary>
    public int SagSol = 0;

    public int karakter;

    // Use this for initialization
    void Start () {
        agirlik = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        DegisRenk = GetComponent<SpriteRenderer>();
        Karaktercollider = GetComponent<BoxCollider2D>();

        //Sesler
        sesZipla = GameObject.Find("ses_Zipla");
        sesSourceZipla = sesZipla.GetComponent<AudioSource>();

        sesCarp = GameObject.Find("ses_DusmanCarp");
        sesSourceCarp = sesCarp.GetComponent<AudioSource>();

        sesOl1 = GameObject.Find("ses_Ol1");
        sesSourceOl1 = sesOl1.GetComponent<AudioSource>();

        sesOl2 = GameObject.Find("ses_Ol2");
        sesSourceOl2 = sesOl2.GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {

        // Input, animation and hits run only for the active character. Bekle runs for every living
        // one.
        if (go.pause == 0){

        if (go.oyunCan != 0){

            if (go.EtkinKarakter == karakterNo)
                    {
                        Zipla();
                        Animasyon();
                        DusmanCarp();
                    }
                    Bekle();
        }

        // This sits outside the oyunCan check, so the death value reaches all three animators.
        anim.SetInteger("oyunCan", go.oyunCan);

        }

	}

    public void FixedUpdate(){
        if (go.pause == 0){

            //(Pause)Mevcut düşüş ivmesini alıp kaydediyor; pause bittiği adımda saklanan ivme korunuyor
            if (!Durduruldumu) { VelocityY = agirlik.velocity.y; }

            if (go.oyunCan != 0)
                {
                    // Solid while alive. During death the collider becomes a trigger, so the dying
                    // body passes through the level.
                    Karaktercollider.isTrigger = false;

                    if (go.EtkinKarakter == karakterNo)
                    {
                        // (Pause)Karakter değişikliğinde global deki düşüş ivmesini okuyup uyguluyor.
                        if (kDegistimi){
                            agirlik.velocity = new Vector2(agirlik.velocity.x, go.VelocityY);
                            kDegistimi = false;
                        }
                        Hareket();

                        // (Pause)Mevcut düşüş ivmesini global e gönderiyor
                        go.VelocityY = agirlik.velocity.y;

                    }
                    else{
                    kDegistimi = true;
                    }
                }
                else{
                    Karaktercollider.isTrigger = true;
                    // Called on every character while oyunCan is 0, but Olum acts only on the
                    // active one.
                    Olum();
                }

           DusmanCarpYatay();

        }

        //(Pause)Oyun pause ise rigidbody yi sabit tutuyor.
        Paused();
    }

    public void Zipla()
    {
        // Checked before the ground jump, so a second press in the air uses the double jump. A
        // press that matches neither branch stays in go.zipla and fires once yerde becomes true.
        if (karakterNo == 1 && go.zipla && doubleJump){
            // Vertical speed is zeroed first so jump height does not depend on how fast the body
            // was falling.
            agirlik.velocity = new Vector2(agirlik.velocity.x, 0);
            agirlik.AddForce(Vector2.up * ziplamaGucu);
            sesSourceZipla.Play();
            doubleJump = false;
            go.zipla = false;
        }

        if (go.zipla && yerde){
            agirlik.velocity = new Vector2(agirlik.velocity.x, 0);
            agirlik.AddForce(Vector2.up * ziplamaGucu);
            doubleJump = true;
            sesSourceZipla.Play();
            go.zipla = false;
        }

    }
    //(Pause)Oyun pause ise rigidbody yi sabit tutuyor.
    public void Paused(){
        // Runs every physics step, paused or not. While running it rewrites velocity to (0,
        // VelocityY), so horizontal motion comes only from Translate. On the first step after a
        // pause Durduruldumu is still true, so the speed saved before the pause is restored
        // instead of the frozen zero.
        if (go.pause == 0){

            // (Pause)Pauseun etkisiz kaldığı andaki düşüş ivmesini okuyor
            if (!Durduruldumu)
            {

                VelocityY = agirlik.velocity.y;
            }

                Durduruldumu = false;

                agirlik.gravityScale = 1;
                agirlik.velocity = new Vector2(0, VelocityY);

        }

        else{
        // Zero gravity and zero velocity hold the body still for as long as pause is nonzero.
        agirlik.gravityScale = 0;
        agirlik.velocity = new Vector2(0, 0);

        Durduruldumu = true;

        }

    }

    public void Olum(){

        if (go.EtkinKarakter == karakterNo && go.oyunCan == 0)
        {

            // say counts physics steps: 60 steps of death motion, then a respawn. On step 0 the
            // sound depends on EtkinKarakter: 0 plays Ol1, 2 plays Ol2, and 1 plays both.
            if (say < 60){

                if (say == 0){

                    if (go.EtkinKarakter != 2){
                    sesSourceOl1.Play();
                    }

                    if (go.EtkinKarakter != 0){
                    sesSourceOl2.Play();
                    }

                }

                // Velocity is cleared each step, so the force does not build up. The result is a
                // steady push of 40 up, 10 up or 200 down depending on karakterNo.
                agirlik.gravityScale = 0;
                agirlik.velocity = new Vector2(0, 0);

                if (karakterNo == 0){
                    olumHiz = 40;
                }
                if (karakterNo == 1){
                    olumHiz = 10;
                }
                if (karakterNo == 2){
                    olumHiz = -200;
                }

                say++;
                agirlik.AddForce(Vector2.up * olumHiz);
            }

            else{
                agirlik.gravityScale = 1;
                agirlik.velocity = new Vector2(0, 0);

                // Setting oyunCan back to 3 ends the death. It re-arms the latch in kod_GlobalOyun
                // and triggers the height snap in kod_Kamera.
                go.oyunCan = 3;
                transform.position = new Vector3(go.KayitX, go.KayitY, transform.position.z);
                say = 0;

                // Set to 29 so the next DusmanCarp moves it to 30. That restores full color and
                // clears a leftover DusmanCarpis without costing another oyunCan.
                CarpisSay = 29;
            }

        }
    }

    public void Hareket(){

        //Buton yada tuş tabanlı//

        //Eğer ki sol veya sag kodu çalışıyorsa
        if (go.sol || go.sag)
        {
            if (go.sol)
            {
                h = -1;
            }

            if (go.sag)
            {
                h = 1;
            }

            //sol sag aynı anda bastıkça karakterin durması için
            if (go.sol && go.sag)
            {
                h = 0;
            }

        }
        //Yok eğer ki sol veya sag kodu çalışmıyorsa
        else
        {
            h = 0;
        }

        // Moves the Transform directly, at hiz units per second. Inside FixedUpdate,
        // Time.deltaTime is the fixed step.
        if (h != 0){

            transform.Translate(h * hiz * Time.deltaTime, 0, 0);

        }

    }

    public void Animasyon()
        {
            //Eğer ki sol veya sag kodu calışıyorsa && yerde ise
            if ((go.sol || go.sag) && yerde)
            {
                hareket = true;
            }

            //Yok ise
            else
            {
                hareket = false;
            }

            // Falling below -6.5 takes the same death path as losing to enemies.
            if (transform.position.y < -6.5f){
                go.oyunCan = 0;
            }

             //Animasyon için hızın yönünü belirleme//
            //Eger ki h saga gıttiginde sıfırdan buyuk olursa//
            if (h > 0)
            {
                h2 = 1;
            }
            //Yok eger h sola gittiginde sıfırdan kucuk olursa//
            else if (h < 0)
            {
                h2 = -1;
            }
            else
            {
                h2 = 0;
            }

            anim.SetInteger("hiz", h2);

            anim.SetBool("yerde", yerde);
            anim.SetBool("hareket", hareket);

        }

    public void Bekle()
        {

            //Animasyon için karakterin bekleme durumu//
            //Eger ki "hareket false" idiyse//

            //Eğer ki yerde ise
            if (!hareket && yerde)
            {
                // Example: 60 idle frames on the ground make bekle 1, and it stops rising at 30
                // after 1800 frames.
                if (bekle < 30)
                {
                    bekleSay ++;
                    if (bekleSay == 60)
                    {
                    bekle++;
                    bekleSay = 0;
                    }
                }
            }

            else 
            {
                // Any movement, or leaving the ground, resets the idle count at once.
                bekle = 0;
            }

            anim.SetInteger("bekle", bekle);



        }

    /// <summary>
    /// These triggers fire on whichever character object is touched, active or not. They only raise
    /// the shared flag; DusmanCarp applies the damage in Update.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Yumurta")
        {
            go.DusmanCarpis = true;
        }

        if (collision.gameObject.tag == "DusmanSol")
        {
            go.DusmanCarpis = true;
            SagSol = 1;
        }

        if (collision.gameObject.tag == "DusmanSag")
        {
            go.DusmanCarpis = true;
            SagSol = 2;
        }

    }

    private void OnTriggerStay2D(Collider2D collision)
    {

        if (collision.gameObject.tag == "Asansor")
        {
            // Each step inside "Asansor" forces the vertical speed to -1.815, the same value
            // kod_Kutu uses.
            agirlik.velocity = new Vector2(agirlik.velocity.x, -1.815f);
        }
        

    }
    
    public void DusmanCarp()
    {

        // One hit per window. Each hit costs one oyunCan, and only a hit that leaves oyunCan above
        // 0 bounces at 85% jump force and plays the hit sound.
        if (go.DusmanCarpis && CarpisSay == 0)
        {
           
            go.oyunCan--;

            if (go.oyunCan > 0)
            {
                agirlik.velocity = new Vector2(agirlik.velocity.x, 0);
                agirlik.AddForce(Vector2.up * ziplamaGucu * 0.85f);
                sesSourceCarp.Play();
            }

            CarpisSay++;

        }

        // Counts frames after a hit; starting from 1, it reaches 30 after 29 more frames. The
        // sprite stays half transparent during that time while oyunCan is above 0.
        if (CarpisSay != 0)
        {
            CarpisSay++;

            if (go.oyunCan > 0)
            {
                DegisRenk.color = new Color(1f, 1f, 1f, 0.5f);
            }

            if (CarpisSay == 30)
            {
                DegisRenk.color = new Color(1f, 1f, 1f, 1);
                CarpisSay = 0;
                go.DusmanCarpis = false;
            }
        }

        // DusmanZiplat comes in through go and gives a half-strength bounce, then is cleared.
        if (go.DusmanZiplat)
        {
            agirlik.velocity = new Vector2(agirlik.velocity.x, 0);
            agirlik.AddForce(Vector2.up * ziplamaGucu*0.5f);
            go.DusmanZiplat = false;
        }

    }

    public void DusmanCarpYatay()
    {

        // Acts only on the active character. It pushes at hiz away from the enemy's side until the
        // character is grounded or dead.
        if (go.EtkinKarakter == karakterNo){
        if (go.oyunCan != 0){

            if (SagSol == 1)
            {
                transform.Translate(-1 * hiz * Time.deltaTime, 0, 0);
            }

            if (SagSol == 2)
            {
                transform.Translate(1 * hiz * Time.deltaTime, 0, 0);
            }

        }

        if (go.oyunCan == 0 || yerde){
            SagSol = 0;
        }

        }
    }

}
