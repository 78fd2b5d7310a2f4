using UnityEngine;
using UnityEngine.UI;

public class XCheckPointCounter : MonoBehaviour
{
    /// <summary>
    /// Unity serializes this public field, so an Inspector value overrides the default.
    /// </summary>
    public int XCheckpoint = 1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
