/*
 * Public methods for UI buttons: log a test message, load the Game or Menu scene by name, or quit
 * the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Utilities : MonoBehaviour
{
    public void TestFunctie()
    {
        Debug.Log("de knop werkt");
    }
    public void GoToGame()
    {
        SceneManager.LoadScene("Game");
    }
    public void QuitGame()
    {
        Application.Quit();
        Debug.Log("quit");
    }
    public void restart()
    {
        SceneManager.LoadScene("Menu");
    }
}
