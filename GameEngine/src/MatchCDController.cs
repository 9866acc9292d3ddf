/*
 * Shows the estimated wait time and a count-up of elapsed time while matching. The estimate label
 * is written once in Start from estimateTimeInSecond, so that property must be set before Start
 * runs. The elapsed count rises by one each second through InvokeRepeating, starting one second
 * after Start. Both labels use hours : minutes : seconds, so 3725 seconds shows "01 : 02 : 05";
 * whole days are dropped because only the Hours component is shown.
 */
using System;
using UnityEngine;

public class MatchCDController : UIModule
{
#region UI components

    public UILabel estimateTimeTitleLbl;
    public UILabel currentTimeTitleLbl;
    public UILabel estimateTimeContentLbl;
    public UILabel currentTimeContentLbl;

#endregion UI components

    #region pulic properties

    public int estimateTimeInSecond { get; set; }

    #endregion

    #region private fields

    private float passedTimeInSeconds = 0f;

    #endregion

    #region MonoBehvaior

    void Start()
    {
        estimateTimeTitleLbl.text = Utility.LocalString("110132");
        currentTimeTitleLbl.text = Utility.LocalString("110131");
        UpdateEstimateTimeLabel();
        passedTimeInSeconds = 0f;
        InvokeRepeating("OnTimer", 1f, 1f);
    }

  
    #endregion
    #region timerhandler

    /// <summary>
    /// Counts invocations rather than real time, so the display advances one second for each repeat
    /// call.
    /// </summary>
    void OnTimer()
    {
        passedTimeInSeconds++;
        UpdatePassedTimeLabel();
    }

    #endregion

    #region private methods
    private void UpdatePassedTimeLabel()
    {
        TimeSpan ts = TimeSpan.FromSeconds(passedTimeInSeconds);
        currentTimeContentLbl.text = string.Format("{0:D2} : {1:D2} : {2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
    }

    private void UpdateEstimateTimeLabel()
    {
        TimeSpan ts = TimeSpan.FromSeconds(estimateTimeInSecond);
        estimateTimeContentLbl.text = string.Format("{0:D2} : {1:D2} : {2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
    }
    #endregion
}
