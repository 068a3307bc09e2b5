/*
 * Each physics step writes ":rescued/total" and colors it. Rescued is ToplamTutsak - KalanTutsak,
 * so 5 total with 2 left shows ":3/5".
 */
using UnityEngine;
using UnityEngine.UI;

public class kod_BittiTutsak : MonoBehaviour {

    public Text    BittiTutsak;
    public kod_GlobalOyun go;

    // Use this for initialization
    void Start () {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    private void FixedUpdate()
    {
        BittiTutsak.text = ":" + (go.ToplamTutsak - go.KalanTutsak).ToString()+ "/"+ go.ToplamTutsak.ToString();

        // The condition reduces to KalanTutsak == 0, so 0 total with 0 left also shows yellow
        // ":0/0".
        if (go.ToplamTutsak - go.KalanTutsak == go.ToplamTutsak)
        {
            BittiTutsak.color = new Color(1,1, 0, 1);
        }
        else
        {
            BittiTutsak.color = new Color(1,1,1, 1);
        }
    }

    // Update is called once per frame
    void Update () {

    }
}
