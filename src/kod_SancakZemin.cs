using UnityEngine;

/// <summary>
/// Removes this ground piece once go.Sancak equals its zeminNo.
/// </summary>
public class kod_SancakZemin : MonoBehaviour {

    public kod_GlobalOyun go;

    public int zeminNo;

    // Use this for initialization
    void Start () {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    // Update is called once per frame
    void Update () {

        if (go.Sancak == zeminNo)
        {

            Destroy(gameObject);
        }

    }
}
