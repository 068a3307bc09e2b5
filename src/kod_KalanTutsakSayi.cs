using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the remaining prisoner count, prefixed with a colon.
/// </summary>
public class kod_KalanTutsakSayi : MonoBehaviour {

    public Text kts;
    public kod_GlobalOyun go;

    // Use this for initialization
    void Start () {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    private void FixedUpdate()
    {
        kts.text = ":"+ go.KalanTutsak.ToString();

    }

    // Update is called once per frame
    void Update () {

    }
}
