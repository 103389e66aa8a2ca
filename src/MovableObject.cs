/*
 * While a player is inside this object's trigger, it changes the attached Rigidbody2D: players 1
 * and 3 make it heavy and fast-falling, player 2 sets default values, and any exit restores those
 * defaults. The isMovable flag decides whether MoveObject runs each frame.
 */
using UnityEngine;

public class MovableObject : MonoBehaviour
{
    private Rigidbody2D rb;
    private bool isMovable = true;

    void Start()
    {
        // Both trigger callbacks use rb, so this object needs a Rigidbody2D.
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        if (isMovable)
        {
            MoveObject();
        }
    }

    void MoveObject()
    {
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        PlayerMovement player = collision.gameObject.GetComponent<PlayerMovement>();
        if (player != null)
        {
            int currentPlayer = player.GetCurrentPlayer();
            // Any other player number leaves the body unchanged.
            if (currentPlayer==1 || currentPlayer==3)
            {
                Debug.Log("1or3");
                rb.gravityScale = 10f;
                rb.mass = 100f;
                isMovable = false; // Tidak ada gerakan tambahan
            }
            else if (currentPlayer == 2)
            {

                Debug.Log("duaaa");
                rb.gravityScale = 1f;
                rb.mass = 1f;
                isMovable = true;
            }
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        // Entry is matched by the PlayerMovement component but exit by tag, so the two checks can
        // match different colliders.
        if (collision.CompareTag("Player") || collision.CompareTag("Player2") || collision.CompareTag("Player3"))
        {
            // Kembalikan properti objek
            ResetObjectProperties();
        }
    }

    void ResetObjectProperties()
    {
        rb.gravityScale = 1f;
        rb.mass = 1f;
        isMovable = true;
    }
}
