/*
 * Each physics step, shows the Global component's CanSayi count in the CanSayi text label,
 * prefixed by a colon.
 */
using UnityEngine;
using UnityEngine.UI;

public class Can : MonoBehaviour
{
    public Text CanSayi;
    public Global glb;

    void Start()
    {
        glb = GameObject.Find("Global").GetComponent<Global>();
    }
    void FixedUpdate()
    {
        CanSayi.text = ":" + glb.CanSayi;
    }
    void Update()
    {
        
    }
}
