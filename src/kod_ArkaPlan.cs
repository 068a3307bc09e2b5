/*
 * Makes the background follow the active character in steps. Its x snaps to the character's x
 * whenever the gap reaches ilerle units, and y and z stay unchanged. The character comes from
 * go.EtkinKarakter (0 Kucuk, 1 Orta, 2 Buyuk). It is looked up again every frame, so a character
 * switch takes effect at once.
 */
using UnityEngine;

public class kod_ArkaPlan : MonoBehaviour
{
    public Transform karakter;
    public float ilerle;
    public kod_GlobalOyun go;
    private void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();

        // Any EtkinKarakter value other than 0, 1 or 2 leaves karakter unassigned.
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
    void Update()
    {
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

        // Example: with ilerle 5 and the character at x 20, a background at x 15 or less, or 25 or
        // more, jumps to 20. Between those values it does not move.
        if (this.transform.position.x <= karakter.position.x - ilerle)
        {
            this.transform.position = new Vector3(karakter.position.x, this.transform.position.y, this.transform.position.z);
        }
        if (this.transform.position.x >= karakter.position.x + ilerle)
        {
            this.transform.position = new Vector3(karakter.position.x, this.transform.position.y, this.transform.position.z);
        }
    }
}
