/*
 * Any collider entering the trigger restores the player to 3 lives.
 */
using UnityEngine;

public class healing : MonoBehaviour
{
    [SerializeField] private Player player;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        player.lives = 3;
    }
}
