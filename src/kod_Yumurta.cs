/*
 * Implements a projectile that moves only when it spawns more than 10 units right of BekleZemin.
 * Start then pushes it right and up, and each Update calls Paused, which freezes it while go.pause
 * is nonzero and restores the saved velocity afterwards. It is destroyed on touching "Karakter" or
 * "Zemin", or on falling below y -6.5. It does not change go.oyunCan.
 */
using UnityEngine;

public class kod_Yumurta : MonoBehaviour
{
    Rigidbody2D agirlik;
    public kod_GlobalOyun go;
    public Transform BekleZemin;

    public float Hiz;
    public float Yukari;

    public float VelocityX;
    public float VelocityY;

    public bool Durduruldumu;

    // Start is called before the first frame update
    void Start()
    {
        agirlik = GetComponent<Rigidbody2D>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        BekleZemin = GameObject.Find("BekleZemin").transform;

        // Example: with BekleZemin at x 0, a copy at x 8 gets no push and Update holds it still.
        if (BekleZemin.position.x + 10 < transform.position.x)
        {
            // Vertical speed is cleared so the upward push alone sets the rise.
            agirlik.velocity = new Vector2(agirlik.velocity.x, 0);
            agirlik.AddForce(Vector2.right * Hiz);
            agirlik.AddForce(Vector2.up * Yukari);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (BekleZemin.position.x + 10 < transform.position.x)
        {
            Paused();
            if (transform.position.y < -6.5f)
            {
                Destroy(gameObject);
            }
        }
        else
        {
            agirlik.gravityScale = 0;
            agirlik.velocity = new Vector2(0, 0);
        }


    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter" || collision.gameObject.tag == "Zemin")
        {
            Destroy(gameObject);
        }
    }

    public void Paused()
    {
        if (go.pause == 0)
        {
            // Durduruldumu is true only on the first unpaused frame after a pause. Skipping the
            // capture then keeps the pre-pause velocity instead of the zero written while paused.
            if (Durduruldumu == false)
            {
                VelocityX = agirlik.velocity.x;
                VelocityY = agirlik.velocity.y;
                transform.Rotate(Vector3.forward * 0.5f);

            }

            Durduruldumu = false;
            agirlik.gravityScale = 1;
            agirlik.velocity = new Vector2(VelocityX, VelocityY);

        }
        else
        {
            agirlik.gravityScale = 0;
            agirlik.velocity = new Vector2(0, 0);
            Durduruldumu = true;
        }
    }
}
