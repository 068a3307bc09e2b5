using UnityEngine;

/// <summary>
/// Pushable box that rides elevators at the same fixed speed as the characters.
/// </summary>
public class kod_Kutu : MonoBehaviour {

    private Rigidbody2D agirlik;

    // Use this for initialization
    void Start () {
        agirlik = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update () {

    }

    private void OnTriggerStay2D(Collider2D collision)
    {

        if (collision.gameObject.tag == "Asansor")
        {
            agirlik.velocity = new Vector2(agirlik.velocity.x, -1.815f);
        }
    }
}
