/*
 * Shows a team surrender vote with a countdown, and closes itself when the countdown reaches zero
 * or a Game_SurrenderEND message arrives. While enabled it listens for Game_Surrender messages,
 * whose NativeSurrenderData drives UpdateUI. UpdateUI shows one agree or refuse icon per reported
 * vote, and hides the buttons for a player who started the vote or has already voted. The agree
 * and refuse buttons send 1 and 0 through LobbyRequestHandler.
 */
using com.galralor;
using UnityEngine;
using System.Collections.Generic;

public class SurrenderDialog : UIModule
{
    public UIButton agreeBtn;
    public UIButton refuseBtn;

    public UISprite[] votes;
    public UISprite[] votesRed;
    public UISprite bj;
    public UILabel time;

    public NativeSurrenderData data;
    public UISprite votesBj;

    private float destroyTime = 0f;

    /// <summary>
    /// Seconds left in the vote; Update counts it down each frame.
    /// </summary>
    private float fTime = 45;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        fTime -= Time.deltaTime;

        if (fTime <= 0)
        {
            fTime = 0;
            ProxySurrendDialog.Close();
            return;
        }

        // The cast truncates toward zero, so 9.7 seconds shows as 9; the label turns red once the
        // time is below 10 and is never set back.
        int fTimeInt = (int)fTime;

        time.text = fTimeInt.ToString();

        if (fTime < 10f)
        {
            time.color = Color.red;
        }
    }

    void OnEnable()
    {
        EventDelegate.Add(agreeBtn.onClick, onAgreeBtnClick);
        EventDelegate.Add(refuseBtn.onClick, onrefuseBtnClick);

        NativeResponseHandler.addListener("Game_Surrender", OnSurrend);
        NativeResponseHandler.addListener("Game_SurrenderEND", OnSurrendEnd);

        GenexLogger.LogError("Add surrender");
    }

    void OnDisable()
    {
        EventDelegate.Remove(agreeBtn.onClick, onAgreeBtnClick);
        EventDelegate.Remove(refuseBtn.onClick, onrefuseBtnClick);

        NativeResponseHandler.removeListener("Game_Surrender", OnSurrend);
        NativeResponseHandler.removeListener("Game_SurrenderEND", OnSurrendEnd);
    }

    public void onAgreeBtnClick()
    {
        LobbyRequestHandler.requestOkSurrend(1);
    }

    public void onrefuseBtnClick()
    {
        LobbyRequestHandler.requestOkSurrend(0);
    }

    public void UpdateUI()
    {
        GenexLogger.LogError("UpdateUI by Surrend");
        if (data == null)
        {
            return;
        }


        // Counts players on the friendly side to lay out the vote icons; only counts of 1 and 2
        // reposition them, and any other count keeps the prefab layout.
        int num = 0;
        foreach (PlayerInfoInGame player in RoomModel.Instance.getRoomInfo().playInfoInGame.Values)
        {
            if (Utility.IsFriendSide(player.selectedCamp))
            {
                ++num;
            }
        }

        GenexLogger.LogError("UpdateUI by Surrend  PlayerNum" + num);
        switch (num)
        {
            case 1:
                votes[0].transform.localPosition = new Vector3(0, 17, 0);
                votesRed[0].transform.localPosition = new Vector3(0, 17, 0);
                votesBj.SetDimensions(126, 44);
                break;
            case 2:
                votes[0].transform.localPosition = new Vector3(-60, 17, 0);
                votes[1].transform.localPosition = new Vector3(60, 17, 0);

                votesRed[0].transform.localPosition = new Vector3(-60, 17, 0);
                votesRed[1].transform.localPosition = new Vector3(60, 17, 0);

                votesBj.SetDimensions(243, 44);
                break;


        }


        // The player cannot vote if they started the vote or appear in YiTouPiao; in that case the
        // buttons are hidden and the panel shrinks and moves down.
        bool canChose = true;

        if (Utility.IsPlayerSelf(data.Initiator))
        {
            canChose = false;
        }

        for (int i = 0; i < data.YiTouPiao.Count; i++)
        {
            if (Utility.IsPlayerSelf(data.YiTouPiao[i]))
            {
                canChose = false;
                break;
            }
        }

        if (!canChose)
        {
            agreeBtn.gameObject.SetActive(false);
            refuseBtn.gameObject.SetActive(false);
            bj.SetDimensions(438, 122);
            gameObject.transform.localPosition = new Vector3(0, -124);
        }

        // votes and votesRed need at least three entries, since this reset always touches indices
        // 0 to 2; after it, a result of 1 shows the icon from votes at its index, 0 the icon from
        // votesRed, and any other value neither.
        for (int i = 0; i < 3; i++)
        {
            votes[i].gameObject.SetActive(false);
            votesRed[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < data.TouPiaoJieGuo.Count; i++)
        {

            if (data.TouPiaoJieGuo[i] == 1)
            {
                votes[i].gameObject.SetActive(true);
            }
            else if (data.TouPiaoJieGuo[i] == 0)
            {
                votesRed[i].gameObject.SetActive(true);
            }

        }
    }
    //投降消息
    void OnSurrend(NativeMessage message)
    {
        // If the message is not NativeSurrenderData, data becomes null and UpdateUI returns before
        // changing anything.
        data = message as NativeSurrenderData;
        GenexLogger.Log("rec Surrend Message");
        UpdateUI();
        destroyTime = 1f;
    }

    //投降消息已经传完
    void OnSurrendEnd(NativeMessage message)
    {
        GenexLogger.Log("rec Surrend ENd Message");
        ProxySurrendDialog.Close();
    }
}
