/*
 * While the game is running, shows the stored best time. If glb.durum is 2 it prints
 * SonBolum_Dakika:Saniye:Salise without padding, so 1:5:7 appears as is; otherwise it shows
 * "??:??:??". The text turns red once the current run is slower than the record and is yellow
 * otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class kod_ZamanRenk : MonoBehaviour {


    public Text Yaz;
    public Global glb;
    public kod_GlobalOyun go;

    /// <summary>
    /// Nothing here sets this back to false, so once the run passes the record the text stays red.
    /// </summary>
    private bool renkDegis;

    // Use this for initialization
    void Start () {

        glb = GameObject.Find("Global").GetComponent<Global>();
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();

    }

    private void FixedUpdate()
    {
        if (go.pause == 0){
            if (glb.durum == 2){

                Yaz.text = glb.SonBolum_Dakika.ToString() + ":" + glb.SonBolum_Saniye.ToString() + ":" + glb.SonBolum_Salise.ToString();

                // Same field-by-field order as in kod_Bitti. Example: stored 1:20:30 and current
                // 1:20:31 turn red.
                if (go.dakika > glb.SonBolum_Dakika){
                    renkDegis = true;
                }

                else if (go.dakika == glb.SonBolum_Dakika){

                    if (go.saniye > glb.SonBolum_Saniye){
                        renkDegis = true;
                    }
                    else if (go.saniye == glb.SonBolum_Saniye && go.salise > glb.SonBolum_Salise){
                        renkDegis = true;
                    }

                }

                // At a zero time the color update is skipped, so the text keeps whatever color it
                // had before.
                if (go.dakika == 0 && go.saniye == 0 && go.salise == 0){
                    return;
                }

                if (renkDegis)
                {
                    Yaz.color = new Color(1, 0, 0, 1);
                }

                else
                {
                    Yaz.color = new Color(1, 1, 0, 1);

                }
            }
            else{
                Yaz.text = "??:??:??";
            }
        }
    }

    void Update () {

    }
}
