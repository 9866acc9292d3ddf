/*
 * Draws a single buff slot: its icon, a buff or debuff border, a stack count and a progress
 * overlay. The group first calls the width overload to size the slot and hide it, and then the
 * one-argument init to assign or clear a buff. After that, updateBuff refreshes the count and
 * progress of the buff the slot already holds. isCurrentBuff lets the group choose between those
 * two calls.
 */
using System;
using UnityEngine;

public class UIBuffItemComponent : MonoBehaviour
{
    public UITexture mBuffer;
    public UISprite mBufferBorder;
    public UISprite mDebfuerBorder;
    public UISprite mProgressSprite; 
    public UILabel mLayerText;

    private BuffScript script;
    

    void Start()
    {
    }

    void Update()
    {

    }
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="p_script"></param>
    public void init(BuffScript p_script, float width)
    {
        script = p_script;
        mBuffer.width = Mathf.RoundToInt(width);
        mBuffer.height = Mathf.RoundToInt(width);
        // Borders are used only when both are assigned; otherwise they are never sized, shown or
        // hidden.
        if (mBufferBorder != null && mDebfuerBorder != null)
        {
            mBufferBorder.width = Mathf.RoundToInt(width);
            mBufferBorder.height = Mathf.RoundToInt(width);
            mDebfuerBorder.width = Mathf.RoundToInt(width);
            mDebfuerBorder.height = Mathf.RoundToInt(width);
        }
        // The progress overlay is sized to the same square as the icon so it covers it exactly.
        mProgressSprite.width = Mathf.RoundToInt(width);
        mProgressSprite.height = Mathf.RoundToInt(width);
        hide();
    }

    /// <summary>
    /// 更新Buff
    /// </summary>
    public void init(BuffScript p_script)
    {
        script = p_script;
        // Passing null clears the slot, which is how the group empties slots it no longer needs.
        if (script != null)
        {
            show();
        }
        else
        {
            hide();
        }
    }

    private void hide()
    {
        mBuffer.gameObject.SetActive(false);
        if (mBufferBorder != null && mDebfuerBorder != null)
        {
            mBufferBorder.gameObject.SetActive(false);
            mDebfuerBorder.gameObject.SetActive(false);
        }
        // Clearing the text together with disabling the overlay leaves nothing visible from the
        // previous buff.
        mLayerText.text = string.Empty;
        mProgressSprite.enabled = false;
    }

    private void show()
    {
        if (script != null)
        {
            mBuffer.gameObject.SetActive(true);
            mBuffer.mainTexture = script.iconTexture;
            mProgressSprite.enabled = true;
            // A newly shown buff starts with a full overlay; updateBuff then moves it to the real
            // value.
            mProgressSprite.fillAmount = 1;
            if (mBufferBorder != null && mDebfuerBorder != null)
            {
                // A config type other than buff or debuff leaves both borders as they were, so
                // they stay hidden after hide.
                if ("buff".Equals(script.config.type))
                {
                    mBufferBorder.gameObject.SetActive(true);
                    mDebfuerBorder.gameObject.SetActive(false);
                }
                else if ("debuff".Equals(script.config.type))
                {
                    mBufferBorder.gameObject.SetActive(false);
                    mDebfuerBorder.gameObject.SetActive(true);
                }
            }

            // A stack count of zero or less shows no number.
            if (script.levelCount > 0)
            {
                mLayerText.text = script.levelCount.ToString();
            }
            else
            {
                mLayerText.text = string.Empty;
            }


        }
    }

    /// <summary>
    /// 更新Buffer
    /// </summary>
    public void updateBuff()
    {
        if (script != null)
        {
            if (script.levelCount > 0)
            {
                mLayerText.text = script.levelCount.ToString();
            }
            else
            {
                mLayerText.text = string.Empty;
            }

            // The overlay fill is one minus the share of life left, so it grows as time runs out.
            // A lifetime of zero or less keeps it full and avoids dividing by zero.
            if (script.liveTime > 0)
            {
                mProgressSprite.fillAmount = 1 - script.leftTime / script.liveTime;
            }
            else
            {
                mProgressSprite.fillAmount = 1;
            }
        }
    }

    /// <summary>
    /// 判断当前的Item 管理的是否为目标Script
    /// </summary>
    /// <param name="script"></param>
    /// <returns></returns>
    public bool isCurrentBuff(BuffScript p_script)
    {
        // Compares with ==, so a slot counts as current only when the group passes the same buff
        // it assigned before.
        return this.script == p_script;
    }

}
