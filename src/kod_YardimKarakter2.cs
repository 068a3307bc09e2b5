/*
 * Implements a help overlay that follows the camera's x and y while go.pause is 10. Releasing a
 * click on it sets go.pause to 0, so every object that checks for pause 0 resumes, and then it
 * removes itself.
 */
using UnityEngine;

public class kod_YardimKarakter2 : MonoBehaviour
{
    public Transform kamera;
    public kod_GlobalOyun go;
    
    void Start()
    {
        kamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        go = GameObject.Find("GlobalOyun").GetComponent<kod_GlobalOyun>();
    }

    // Update is called once per frame
    void Update()
    {
        
        if (go.pause == 10)
        {
            transform.position = new Vector2(kamera.position.x, kamera.position.y);
        }
      
    }

    private void OnMouseUp()
    {
        
        go.pause = 0;
        Destroy(gameObject);
        
    }
}
