using UnityEngine;

/// <summary>
/// Shows the remaining lives through the animator each frame.
/// </summary>
public class kod_OyunCan : MonoBehaviour
{
    Animator anim;
    public kod_GlobalOyun go;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetInteger("oyunCan", go.oyunCan);
    }
}
