/*
 * Swaps two menus: OpenMenu shows menuToOpen and hides menuToClose.
 */
using UnityEngine;

public class SwitchMenus : MonoBehaviour {

    public GameObject menuToClose;
    public GameObject menuToOpen;
    
    public void OpenMenu()
    {
        menuToOpen.SetActive(true);
        menuToClose.SetActive(false);
    }
}
