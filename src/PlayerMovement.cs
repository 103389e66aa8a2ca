/*
 * Holds a player number, 1 unless set, which GetCurrentPlayer returns unchanged.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public int currentPlayer = 1;

    public int GetCurrentPlayer()
    {
        return currentPlayer;
    }
}
