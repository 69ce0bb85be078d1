/*
 * Chooses a handler from mode: 0 runs Debug, 1 runs Endless, and any other value runs Rounds. The
 * handlers hold no code.
 */
using UnityEngine;

public class Gamemode : MonoBehaviour
{
    public int mode;
    //debug = 0
    //endless = 1;
    //rounds = anything else;

    public void ModeSelect()
    {
        if (mode == 0)
        {
            Debug();
        }

        else if (mode == 1)
        {
            Endless();
        }

        else
        {
            // Example: mode 5 or -1 both go to Rounds.
            Rounds();
        }
    }

    public void Debug()
    {
        //Does nothing atm
    }

    public void Endless()
    {
    }

    public void Rounds()
    {
    }
}
