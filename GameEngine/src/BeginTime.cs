/*
 * Shows a countdown number and closes its dialog 1.5 seconds after the last number was set.
 */
using UnityEngine;

public class BeginTime : UIModule
{

    public UILabel time;
    public UILabel des;

    private float beginTimeDestroy;

    // Use this for initialization
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        beginTimeDestroy += Time.deltaTime;
        // The timer counts from zero and is reset by each SetNum call.
        if(beginTimeDestroy > 1.5f)
        {
            ProxyBeginTimeDialog.Close();
        }
    }

    public void SetNum(int num)
    {
        // Values of 3 and below turn red, and higher values stay white.
        if (num > 3)
        {
            time.color = Color.white;
        }
        else
        {
            time.color = Color.red;
        }
        time.text = num.ToString();
        beginTimeDestroy = 0f;
    }
}
