using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the collected key count, prefixed with a colon.
/// </summary>
public class kod_AnahtarSayi : MonoBehaviour {

    public Text kts;
    public kod_GlobalOyun go;

    // Use this for initialization
    void Start () {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    private void FixedUpdate()
    {
        kts.text = ":"+ go.Anahtar.ToString();
    }

    // Update is called once per frame
    void Update () {

    }
}
