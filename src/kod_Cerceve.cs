/*
 * Panel that sits on the camera's x and y while go.pause equals CerceveNo and returns to its scene
 * position otherwise.
 */
using UnityEngine;

public class kod_Cerceve : MonoBehaviour {

    public Transform kamera;
    public kod_GlobalOyun go;

    public float konumX, konumY, konumZ;

    public int CerceveNo;

    // Use this for initialization
    void Start () {
        kamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();

        // The start position is recorded once so the panel can return to it. Z is kept in both
        // branches so its draw depth never changes.
        konumX = transform.position.x;
        konumY = transform.position.y;
        konumZ = transform.position.z;
    }
	
	// Update is called once per frame
	void Update () {

        if (go.pause == CerceveNo){

            transform.position = new Vector3 (kamera.position.x, kamera.position.y, konumZ);

        }

        else{
            
            transform.position = new Vector3(konumX, konumY, konumZ);

        }

	}
}
