/*
 * While Global's cerceve is 2, shifts this object 20 units left of its start X when durum is 1 and
 * right when it is 2; otherwise puts it back at the start X.
 */
using UnityEngine;

public class SaatGizle : MonoBehaviour
{
    public Global glb;
    public float Xkonum;
    void Start()
    {
        glb = GameObject.Find("Global").GetComponent<Global>();
        // The start X is read once, so the ±20 offsets never add up over frames.
        Xkonum = transform.position.x;
    }

    void Update()
    {
        if (glb.cerceve == 2)
        {
            // With cerceve 2 and a durum other than 1 or 2, the position is left as it was.
            if (glb.durum == 1) { transform.position = new Vector3(Xkonum - 20, transform.position.y, transform.position.z); }
            if (glb.durum == 2) { transform.position = new Vector3(Xkonum + 20, transform.position.y, transform.position.z); }
        }
        else
        {
            transform.position = new Vector3(Xkonum, transform.position.y, transform.position.z);
        }
    }
}
