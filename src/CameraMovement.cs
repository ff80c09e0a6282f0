/*
 * Each frame, follows the player with the z offset at orthographic size 5, or, once eindspel is
 * set, holds a fixed wide view at size 31.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour
{
    [SerializeField] Transform m_PlayerTransform;
    [SerializeField] float m_Offsset;
    public bool eindspel = false;

    // Update is called once per frame
    void Update()
    {
        if (eindspel == false)
        {
            transform.position = new Vector3(m_PlayerTransform.position.x, m_PlayerTransform.position.y, m_PlayerTransform.position.z + m_Offsset);
            // The size is written every frame, so clearing eindspel returns the view to 5.
            transform.GetComponent<Camera>().orthographicSize = 5;
        }
        if (eindspel == true)
        {
            transform.position = new Vector3(23.2f, 6.83f, -10);
            transform.GetComponent<Camera>().orthographicSize = 31;
        }
    }
}
