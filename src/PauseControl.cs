/*
 * Hides the pause menu and sets timeScale back to 1, so game time runs again.
 */
using UnityEngine;

public class PauseControl : MonoBehaviour
{
    public GameObject pauseMenu;

    public void Unpause()
    {
        pauseMenu.SetActive(false);
        Time.timeScale = 1;
    }
}
