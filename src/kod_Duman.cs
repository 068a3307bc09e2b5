/*
 * Smoke effect. Once it is more than 10 units to the right of BekleZemin, it sets the animator's
 * "anm" flag and counts say down once per frame, destroying itself when say reaches 0.
 */
using UnityEngine;

public class kod_Duman : MonoBehaviour
{
    public Transform BekleZemin;
    private Animator anim;
    public Transform karakterKucuk;
    public Transform karakterOrta;
    public Transform karakterBuyuk;
    public kod_GlobalOyun go;
    public bool anm;
    public int say;

    // Start is called before the first frame update
    void Start()
    {
        karakterKucuk = GameObject.Find("Kucuk").transform;
        karakterOrta = GameObject.Find("Orta").transform;
        karakterBuyuk = GameObject.Find("Buyuk").transform;
        BekleZemin = GameObject.Find("BekleZemin").transform;
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }
    // Update is called once per frame
    void Update()
    {
        if(BekleZemin.position.x + 10< this.transform.position.x)
        {
            anm = true;
            // The lifetime past the line is the Inspector value of say in frames. For example, say
            // 30 keeps the smoke for 30 frames after it crosses BekleZemin.x + 10.
            say--;
            if(say == 0)
            {
                Destroy(this.gameObject);
            }
        }
        anim.SetBool("anm", anm);
    }
}
