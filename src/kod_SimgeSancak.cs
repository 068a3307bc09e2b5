using UnityEngine;

/// <summary>
/// Flag icon; the animator follows the global Sancak value every frame.
/// </summary>
public class kod_SimgeSancak : MonoBehaviour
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
        anim.SetInteger("SancakSimge", go.Sancak);
    }
}
