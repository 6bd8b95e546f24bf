/*
 * Logs, then quits the application, whenever OnButtonUp is invoked.
 */
using UnityEngine;

public class QuitGame : MonoBehaviour 
{
    void OnButtonUp()
    {
        Debug.Log("QUIT");
        Application.Quit();
    }
}
