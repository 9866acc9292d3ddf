/*
 * Drives movement from the W, A, S and D keys by sending fixed world directions through
 * MoveOperate's delegates, and uses H to toggle a debug text list. A direction is sent only when
 * it differs from lastDirection, so holding a key sends one command rather than one per frame.
 * Releasing any of the four keys sends a stop and clears lastDirection.
 */
using UnityEngine;

public class KeyBoardMoveOPerate : MoveOperate
{
    private int fingerId = -1;
    private Vector3 lastDirection = Vector3.zero;
    private float delteTime = 1;

    public KeyBoardMoveOPerate()
    {

    }

    public override void update()
    {
        // If several keys are held, only the last of them in the order W, S, A, D is sent, so the
        // movement does not flip each frame.
        if (Input.GetKey(KeyCode.W) && !Input.GetKey(KeyCode.S) && !Input.GetKey(KeyCode.A) && !Input.GetKey(KeyCode.D))
        {
            Vector3 direction = new Vector3(0, 0, 1);
            // W maps to +z, S to -z, A to -x and D to +x.
            if (lastDirection == Vector3.zero || direction != lastDirection)
            {
                moveToDirection(direction);
                lastDirection = direction;
            }
        }

        if (Input.GetKey(KeyCode.S) && !Input.GetKey(KeyCode.A) && !Input.GetKey(KeyCode.D))
        {
            Vector3 direction = new Vector3(0, 0, -1);
            if (lastDirection == Vector3.zero || direction != lastDirection)
            {
                moveToDirection(direction);
                lastDirection = direction;
            }
        }

        if (Input.GetKey(KeyCode.A) && !Input.GetKey(KeyCode.D))
        {
            Vector3 direction = new Vector3(-1, 0, 0);
            if (lastDirection == Vector3.zero || direction != lastDirection)
            {
                moveToDirection(direction);
                lastDirection = direction;
            }
        }

        // Each release of H flips the active state of the debug list. Nothing happens if the named
        // object or its FightInfoDebug component is missing.
        if (Input.GetKeyUp(KeyCode.H))
        {
            GameObject fightInfoLabel = GameObject.Find("03.fightInfoLabel");
            delteTime -= Time.deltaTime;
            if (fightInfoLabel != null)
            {
                FightInfoDebug debug = fightInfoLabel.GetComponent<FightInfoDebug>();
                if (debug != null)
                {
                    if (debug.txtList.gameObject.activeSelf)
                    {
                        debug.txtList.gameObject.SetActive(false);
                    }
                    else
                    {
                        debug.txtList.gameObject.SetActive(true);
                    }
                }
            }
        }

        if (Input.GetKey(KeyCode.D))
        {
            Vector3 direction = new Vector3(1, 0, 0);
            if (lastDirection == Vector3.zero || direction != lastDirection)
            {
                moveToDirection(direction);
                lastDirection = direction;
            }
        }

        // Releasing one key while another is still held stops movement anyway. Because
        // lastDirection is cleared here, the held key sends its direction again on the next frame.
        if (Input.GetKeyUp(KeyCode.W) || Input.GetKeyUp(KeyCode.A) || Input.GetKeyUp(KeyCode.S) || Input.GetKeyUp(KeyCode.D))
        {
            moveStop();
            lastDirection = Vector3.zero;
        }
    }
}
