/*
 * When an object tagged Karakter enters its 2D trigger, sets kod_GlobalOyun's pause to 10 and
 * destroys itself; while Sancak is 2, it is pinned each frame at (KonumX, KonumY).
 */
using UnityEngine;

public class YardimKarakter1 : MonoBehaviour
{
    public float KonumX;public float KonumY;
    public kod_GlobalOyun go;
    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter")
        {
            go.pause = 10;
            Destroy(this.gameObject);
        }
    }
    void Update()
    {
        if (go.Sancak == 2) { transform.position = new Vector2(KonumX, KonumY); }
    }
}
