/*
 * Castle gate. Once go.Sancak reaches 2, its collider becomes a trigger, so it no longer blocks
 * bodies, and animasyon is fed to the animator every frame.
 */
using UnityEngine;

public class kod_KaleKapi : MonoBehaviour
{
    private Animator anim;
    public kod_GlobalOyun go;
    BoxCollider2D KapiCollider;
    public int say;
    public int animasyon;
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        KapiCollider = GetComponent<BoxCollider2D>();
    }


    void Update()
    {
        // While Sancak stays 2, animasyon is reset to 1 every frame. After say reaches 9 it is
        // raised to 2 again within the same frame, so the animator sees 1 for frames 1 to 8 and 2
        // from frame 9 on.
        if (go.Sancak == 2)
        {
            animasyon = 1;
            KapiCollider.isTrigger = true;
        }
        if (animasyon == 1)
        {
            say++;
            if(say >= 9)
            {
                animasyon = 2;
            }
        }
        anim.SetInteger("animasyon", animasyon);
    }
}
