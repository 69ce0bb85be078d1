/*
 * Loads a scene by build index, then confines the cursor for scenes 0 and 2, which PlayerControl
 * uses for Tab and death, and locks it otherwise.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChageScene : MonoBehaviour {


	public void LoadScene(int buildIndex) {
        SceneManager.LoadScene(buildIndex);
        if (buildIndex == 0 || buildIndex == 2) {
            Cursor.lockState = CursorLockMode.Confined;
        } else {
            Cursor.lockState = CursorLockMode.Locked;
        }
    }
	
}
