/*
 * Enemy hit trigger, active only when the character touches it while go.oyunCan is above 0. If the
 * enemy's dusmanNo is higher than go.EtkinKarakter, it sets go.DusmanCarpis. Otherwise it kills
 * the enemy, sets go.DusmanZiplat and destroys itself, so it cannot fire again.
 */
using UnityEngine;

public class kod_DusmanOlTrigger : MonoBehaviour
{
    public kod_GlobalOyun go;
    kod_Dusman ko;
    

    void Start()
    {
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
        ko = this.transform.root.gameObject.GetComponent<kod_Dusman>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Karakter" && go.oyunCan > 0)
        {
            // Example: enemy 1 against character 1 is not greater, so the enemy dies. Enemy 2
            // against character 1 sets DusmanCarpis instead.
            if(ko.dusmanNo>go.EtkinKarakter)
            {
                go.DusmanCarpis = true;
            }
            else
            {
                ko.ol = true;
                go.DusmanZiplat = true;
                Destroy(this.gameObject);
            }
            
        }
    }
}
