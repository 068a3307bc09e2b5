/*
 * While kod_GlobalOyun's pause is 0, steps the Animator's say parameter through 0 to 8. The first
 * time Sancak is 0, 1 or 2, it also moves and rotates this object to that value's preset pose.
 */
using UnityEngine;

public class kod_YardimOk : MonoBehaviour
{
    public kod_GlobalOyun go;
    Animator anim;
    public float Sancak0_R; public float Sancak1_R; public float Sancak2_R;
    public float Sancak0_X; public float Sancak1_X; public float Sancak2_X;
    public float Sancak0_Y; public float Sancak1_Y; public float Sancak2_Y;
    /// <summary>
    /// Each flag lets its pose apply once; after that, the same Sancak value no longer moves the
    /// object.
    /// </summary>
    bool SancakKontrol0 = true; bool SancakKontrol1 = true; bool SancakKontrol2 = true;

    int say;
    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        anim = GetComponent<Animator>();
    }
    void Update()
    {
        if (go.pause == 0)
        {
            // The value is sent before the increment, so the Animator sees 0, 1, … 8, then 0
            // again. When pause is nonzero, the counter stops and the Animator keeps its last
            // value.
            anim.SetInteger("say", say);
            say++; if (say >= 9) { say = 0; }
        }        

        if (go.Sancak == 0 && SancakKontrol0 == true)
        {
            transform.position = new Vector2(Sancak0_X, Sancak0_Y);
            // Rotate adds to the current rotation about the Z axis, so these degrees stack on any
            // angle that earlier poses left.
            transform.Rotate(Vector3.forward * Sancak0_R);
            SancakKontrol0 = false;
        }
        if (go.Sancak == 1 && SancakKontrol1 == true)
        {
            transform.position = new Vector2(Sancak1_X, Sancak1_Y);
            transform.Rotate(Vector3.forward * Sancak1_R);
            SancakKontrol1 = false;
        }
        if (go.Sancak == 2 && SancakKontrol2 == true)
        {
            transform.position = new Vector2(Sancak2_X, Sancak2_Y);
            transform.Rotate(Vector3.forward * Sancak2_R);
            SancakKontrol2 = false;
        }
    }
}
