using UnityEngine;

/// <summary>
/// Right-move button; it writes go.sag and releases it when oyunCan hits 0.
/// </summary>
public class kod_Sag : MonoBehaviour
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

    private void OnMouseDown()
    {
        if (go.pause == 0 && go.oyunCan != 0 )
        {
            etkin = true;
            go.sag = true;
        }
    }

    private void OnMouseUp()
    {
        // A release counts while paused too, so a button held into a pause is not pressed after it.
        if (go.oyunCan != 0)
        {
            etkin = false;
            go.sag = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        anim.SetBool("etkin", etkin);
        if (go.oyunCan == 0)
        {
            etkin = false;
            go.sag = false;
        }
    }
}
