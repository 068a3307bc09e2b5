using UnityEngine;

/// <summary>
/// Jump button; bound to UI events and writing go.zipla.
/// </summary>
public class kod_zipla : MonoBehaviour
{
    public bool etkin;
    private Animator anim;
    public kod_GlobalOyun go;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }
    public void Zipla()
    {
        if (go.pause ==0 && go.oyunCan != 0)
        {
            etkin = true;
            go.zipla = true;
        }
    }
    public void ZiplaUp()
    {
        // A release counts while paused too, so a button held into a pause is not pressed after it.
        if (go.oyunCan != 0) 
        {
            etkin = false;
            go.zipla = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
        if (go.oyunCan == 0)
        {
            etkin = false;
            go.zipla = false;
        }
    }
}
