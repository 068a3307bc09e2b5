/*
 * Shows this sprite fully opaque when the root's kod_Dusman has anahtar set, otherwise fully
 * transparent. The alpha is decided once, in Start.
 */
using UnityEngine;

public class kod_DusmanAnahtar : MonoBehaviour
{
    SpriteRenderer DegisRenk;
    kod_Dusman ko;
    void Start()
    {
        DegisRenk = GetComponent<SpriteRenderer>();
        // transform.root is the topmost ancestor, so kod_Dusman has to sit on the hierarchy root.
        ko = this.transform.root.gameObject.GetComponent<kod_Dusman>();
        if (ko.anahtar)
        {
            DegisRenk.color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            DegisRenk.color = new Color(1f, 1f, 1f, 0f);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
