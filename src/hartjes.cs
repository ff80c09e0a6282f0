/*
 * Each frame, shows one heart image per remaining life and hides the rest; with 2 lives, images 0
 * and 1 show and all later ones hide.
 */
using UnityEngine;
using UnityEngine.UI;

public class hartjes : MonoBehaviour
{
    [SerializeField] private GameObject[] plaatjes;
    [SerializeField] private Player player;

    // Update is called once per frame
    void Update()
    {
        for (int i = 0; i<plaatjes.Length; i++ )
        {
            if (i < player.lives)
            {
                plaatjes[i].SetActive(true);
            }
            else
            {
                plaatjes[i].SetActive(false);
            }
        }
    }
}
