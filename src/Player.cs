/*
 * Moves the player with WASD or the arrow keys at a frame-rate independent speed while spinning it
 * constantly, and loses a life on every collision, respawning at a fixed point with full lives
 * once they run out.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    float m_RotationSpeed = 150f;
    float m_speed = 5f;
    public float lives = 3;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 movement = new Vector3(0, 0, 0);
        // Turns 150 degrees per second, applied every frame whether or not a key is held.
        Quaternion rotation = Quaternion.Euler(0, 0, m_RotationSpeed * Time.deltaTime);

        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))//up
        {
            movement.y += (m_speed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow))
        {
            movement.x -= (m_speed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
        {
            movement.y -= (m_speed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow))
        {
            movement.x += (m_speed * Time.deltaTime);
        }
        // Each held key adds 5 units per second on its axis; opposite keys cancel out.
        transform.position = transform.position + movement;
        transform.rotation = transform.rotation * rotation;
        // Lives drop in the collision callback, so the respawn happens on the next Update.
        if(lives <= 0)
        {
            transform.position = new Vector3(-19.72f, 5.11f, 0);
            lives = 3;
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        lives--;
        Debug.Log(lives);
    }
}
