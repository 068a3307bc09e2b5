using UnityEngine;

/// <summary>
/// Action button; the methods are bound to UI events instead of mouse callbacks.
/// </summary>
public class kod_islem : MonoBehaviour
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
    public void islem()
    {
        if (go.pause == 0 && go.oyunCan != 0)
        {
            etkin = true;
            go.islem = true;
        }
    }
    public void islemUp()
    {
        // A release counts while paused too, so a button held into a pause is not pressed after it.
        if (go.oyunCan != 0)
        {
            etkin = false;
            go.islem = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
        // When oyunCan reaches 0 the input is cleared regardless of pause.
        if (go.oyunCan == 0)
        {
            etkin = false;
            go.islem = false;
        }
    }
}
