using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Writes the level timer as minutes:seconds:hundredths, without zero padding.
/// </summary>
public class kod_ZamanYaz : MonoBehaviour
{
    public Text ZamanSay;
    public kod_GlobalOyun go;
    

    // Start is called before the first frame update
    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
   
    }

    /// <summary>
    /// Runs on the physics step, so the text refreshes at the fixed rate.
    /// </summary>
    private void FixedUpdate()
    {
        ZamanSay.text = "" + go.dakika + ":" + go.saniye + ":" + go.salise;
    }

    // Update is called once per frame
    void Update()
    {
        
           
        

    }
}
