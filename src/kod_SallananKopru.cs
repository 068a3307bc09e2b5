/*
 * Places a swinging bridge again when a life restarts. tekrar becomes 0 when go.oyunCan hits 0,
 * becomes 1 when oyunCan then reads 3, and becomes 2 after acting once. On that step, this object
 * acts according to its position: right of BekleZemin x + 10 it may remove itself, otherwise it
 * instantiates a copy of "SallananKopru2" at KonumX, KonumY.
 */
using UnityEngine;

public class kod_SallananKopru : MonoBehaviour
{
    public Transform BekleZemin;
    public GameObject Kopru;
    public kod_GlobalOyun go;
    public float KonumX;
    public float KonumY;

    int tekrar;
    bool yokOl = true;
    bool Uret = true;

    // Start is called before the first frame update
    void Start()
    {
        BekleZemin = GameObject.Find("BekleZemin").transform;
        Kopru = GameObject.Find("SallananKopru2");
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    // Update is called once per frame
    void Update()
    {
        // tekrar starts at 0, so if oyunCan is already 3 on the first frame, the step runs at
        // once.
        if (go.oyunCan == 0)
        {
            tekrar = 0;
        }

        if (tekrar == 0 && go.oyunCan == 3)
        {
            tekrar = 1;
        }

        if (BekleZemin.position.x + 10 < transform.position.x)
        {
            if (tekrar == 1)
            {
                // yokOl starts true, so the first pass only clears it and the object is destroyed
                // on the second such pass.
                if (yokOl == false)
                {
                    Destroy(gameObject);
                }
                yokOl = false;
                tekrar = 2;

            }

        }
        else 
        {
            if (tekrar == 1)
            {
                // Uret is set back to true right after, so every pass through this branch spawns
                // one copy.
                if (Uret == true)
                {
                    GameObject kopru = Instantiate(Kopru);
                    kopru.transform.position = new Vector2(KonumX, KonumY);
                    Uret = false;
                }
                Uret = true;
                tekrar = 2;
            }
            
        }
    }
}
