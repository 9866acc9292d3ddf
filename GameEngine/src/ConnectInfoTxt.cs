/*
 * Shows a connection message for four seconds and then deactivates its own GameObject.
 */
using UnityEngine;

public class ConnectInfoTxt : MonoBehaviour
{
    public UILabel mlable;
    float lableTime = 0;
    private Transform myTransfrom;

    void Awake()
    {
        myTransfrom = transform;
       
    }
    // Use this for initialization
    void Start()
    {
        

    }

    // Update is called once per frame
    void Update()
    {
        // The timer starts at zero, so an active object with no message hides on its first frame.
        if (lableTime <= 0)
        {
            gameObject.SetActive(false);
            lableTime = 0;
        }
        else
        {
            lableTime -= Time.deltaTime;
        }
    } 



    public void setConnectInfo(string info)
    {
        mlable.text = info;
        // Only the timer restarts here; the caller must activate the object itself.
        lableTime = 4f;
    }

    public void init()
    {

    }
}
