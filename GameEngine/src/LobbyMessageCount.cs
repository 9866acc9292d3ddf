/*
 * Badge that every half second adds up the per-key chat counts in UIFriendView.m_DictChatNum and
 * shows the total, hiding the badge sprite when the sum is zero.
 */
using UnityEngine;
using System.Collections.Generic;

public class LobbyMessageCount : MonoBehaviour
{    
    public UILabel Num;
    public UISprite ShowSprite;
    private float UpdateTime = 0;

    void Start()
    {
    
    }

    void Update()
    {
        UpdateTime += Time.deltaTime;
        // Accumulated frame time limits the dictionary scan to about twice a second. The counter
        // is reset to zero rather than reduced by 0.5, so any time past 0.5 s is dropped.
        if (UpdateTime > 0.5f)
        {
            UpdateTime = 0;
            int num = 0;
            foreach (KeyValuePair<string, int> one in UIFriendView.m_DictChatNum)
            {
                num += one.Value;
            }
            if (num > 0)
            {
                ShowSprite.alpha = 1;
                Num.alpha = 1;
                Num.text = num.ToString();
            }
            else
            {
                ShowSprite.alpha = 0;
            }
        }
    }
}
