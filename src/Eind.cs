using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Goal trigger; any collider entering it ends the game, with no check of what entered.
/// </summary>
public class Eind : MonoBehaviour
{
    [SerializeField] private CameraMovement camerascript;
    [SerializeField] private List<GameObject> gewonnen;
    // Start is called before the first frame update
    void Start()
    {
        // Only element 0 is used; an empty list throws here.
        gewonnen[0].SetActive(false); 
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        camerascript.eindspel = true;
        gewonnen[0].SetActive(true);
    }
}
