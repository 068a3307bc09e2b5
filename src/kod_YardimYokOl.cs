/*
 * On start, destroys its own object if Global's durum is 2; otherwise it does nothing.
 */
using UnityEngine;

public class kod_YardimYokOl : MonoBehaviour
{
    public Global glb;

    void Start()
    {
        glb = GameObject.Find("Global").GetComponent<Global>();
        if (glb.durum == 2)
        {
            Destroy(this.gameObject);
        }        
    }
    
    void Update()
    {
        
    }
}
