/*
 * Follows the active character. Each frame it sets x to the character's x and raises y only while
 * the character is above konumY. The olum counter snaps the height to the character once after
 * each death and at scene start.
 */
using UnityEngine;

public class kod_Kamera : MonoBehaviour {

    public Transform karakter;
    public float konumX;
    public float konumY;

    public kod_GlobalOyun go;

    /// <summary>
    /// Starting at 1 makes the first Update snap the camera height to the character as well.
    /// </summary>
    private int olum = 1;

    // Use this for initialization
    void Start () {

        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();

        if (go.EtkinKarakter == 0)
        {
            karakter = GameObject.Find("Kucuk").transform;
        }

        if (go.EtkinKarakter == 1)
        {
            karakter = GameObject.Find("Orta").transform;
        }

        if (go.EtkinKarakter == 2)
        {
            karakter = GameObject.Find("Buyuk").transform;
        }

    }
	
	// Update is called once per frame
	void Update () {

        //(Pause)Ölüm baştığı anı hafızada tutuyor
        if (go.oyunCan == 0){
            olum = 0;
        }//Ölüm bittiği andaki kontrolü
        if (olum == 0 && go.oyunCan == 3){
            olum = 1;
        }//Ölüm bittiği bir sonraki anda sadece yüksekliği sıfırlıyor.
        if (olum == 1){
            transform.position = new Vector3(transform.position.x, karakter.position.y + 1.53f, -10);
            olum = 2;
        }

        //(Pause)olum = 2, oyunun durduğu anda Ölüm sırasında kamera hareket edebiliyordu.
        if (go.pause == 0 && go.oyunCan != 0){

            // The target is looked up again each frame because EtkinKarakter can change during
            // play.
            if (go.EtkinKarakter == 0)
            {
                karakter = GameObject.Find("Kucuk").transform;
            }

            if (go.EtkinKarakter == 1)
            {
                karakter = GameObject.Find("Orta").transform;
            }

            if (go.EtkinKarakter == 2)
            {
                karakter = GameObject.Find("Buyuk").transform;
            }

            // Below konumY the camera keeps its last height. Example with konumY 0: a character at
            // y 3 puts the camera at 4, and a later fall to -2 leaves it at 4.
            if (karakter.position.y > konumY)
            {
                transform.position = new Vector3(transform.position.x, karakter.position.y + 1, -10);
            }

            // Every position write keeps z at -10.
            transform.position = new Vector3(karakter.position.x, transform.position.y, -10);

        }
    }
}
