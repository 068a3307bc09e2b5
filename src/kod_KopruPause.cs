/*
 * Freezes this Rigidbody2D while go.pause is nonzero by setting gravity to 0 and velocity to zero.
 * Once unpaused, it restores gravity and the velocity it captured before the pause.
 */
using UnityEngine;

public class kod_KopruPause : MonoBehaviour
{
    public kod_GlobalOyun go;
    Rigidbody2D agirlik;
    public float VelocityX;
    public float VelocityY;

    public bool Durduruldumu;

    // Start is called before the first frame update
    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        agirlik = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        if (go.pause == 0)
        {
            // On the first unpaused frame Durduruldumu is still true, so the saved velocity wins
            // over the zero written during the pause. Later frames refresh it from physics.
            if (Durduruldumu == false)
            {
                VelocityX = agirlik.velocity.x;
                VelocityY = agirlik.velocity.y;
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
