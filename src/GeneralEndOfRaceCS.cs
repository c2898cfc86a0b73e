/*
 * Takes a finishing position and branches on places one to four; any other value, such as 0 or 5,
 * matches no branch.
 */
using UnityEngine;

public class GeneralEndOfRaceCS : MonoBehaviour
{

    private void RaceFinished(int positionFinished)
    {
        if (positionFinished == 1)
        {
            // first place
        }

        if (positionFinished == 2)
        {
            // second place
        }

        if (positionFinished == 3)
        {
            // third place
        }

        if (positionFinished == 4)
        {
            // 4th place
        }
    }
}
