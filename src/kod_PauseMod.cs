/*
 * While go.pause is 1, keeps this object at the camera's position plus KonumX/KonumY. When
 * ZamanMod differs from go.ZamanModu, the object is placed 30 units further left. Outside a pause
 * it is never moved.
 */
using UnityEngine;

public class kod_PauseMod : MonoBehaviour
{
    public kod_GlobalOyun go;

    public bool ZamanMod;
    public float KonumX;
    public float KonumY;
    public Transform kamera;
    void Start()
    {
        kamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    // Update is called once per frame
    void Update()
    {
        if (go.pause == 1)
        {
            if (ZamanMod == go.ZamanModu)
            {
                this.transform.position = new Vector2(kamera.position.x + KonumX, kamera.position.y + KonumY);
            }
            else
            {
                // Example: with the camera at x 12 and KonumX 2, a matching mode gives x 14, and
                // the other mode gives x -16.
                this.transform.position = new Vector2(kamera.position.x + KonumX-30, kamera.position.y + KonumY);
            }
        }
    }
}
