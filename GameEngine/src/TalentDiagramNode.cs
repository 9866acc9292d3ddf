/*
 * One star in the talent diagram. Its status combines bit flags: one of UNREACHED or REACHED and
 * one of UNCHECKED or CHECKED. SetStatus stores the status and redraws the background, foreground,
 * highlight and label color. On click the node exposes itself through the static current property
 * while its callback runs with the node's level.
 */
using UnityEngine;
using System;

public class TalentDiagramNode : MonoBehaviour
{
    public const int UNREACHED = 1;
    public const int REACHED = 2;
    public const int UNCHECKED = 4;
    public const int CHECKED = 8;
    public UISprite bgSprite;
    public UISprite fgSprite;
    public UISprite highlightSprite;
    public UILabel starLbl;

    public Action<int> onClick;
    public int Level { get; private set; }

    /// <summary>
    /// A new node starts unreached and unchecked.
    /// </summary>
    private int mStatus = UNREACHED | UNCHECKED;
    public int Status {
        get { return this.mStatus; }
    }

    /// <summary>
    /// Non-null only during OnClick, so the callback's receiver can tell which node was pressed.
    /// </summary>
    public static TalentDiagramNode current { get; private set; }

    public void InitView (int level, Action<int> clickNotify) {
        this.Level = level;
        this.onClick = clickNotify;
        starLbl.text = level.ToString () + Utility.LocalString("110456");
    }

    public void SetStatus (int status) {
        this.mStatus = status;
        UpdateStatus ();
    }

    public void SetChecked(bool isCheck) {
        if (isCheck) {
            // Flips only the check bits and leaves the reach bits as they are.
            mStatus &= ~UNCHECKED;
            mStatus |= CHECKED;
        }else {
            mStatus &= ~CHECKED;
            mStatus |= UNCHECKED;
        }
        this.SetStatus (mStatus);
    }

    void UpdateStatus () {
        bool isReached = false;
        // UNREACHED is tested first, so a status with both reach bits set draws as unreached.
        if ((mStatus & UNREACHED) == UNREACHED) {
            bgSprite.spriteName = "StarUnreachBg";
            fgSprite.spriteName = null;
            starLbl.color = new Color(0.01086957f, 204.0f / 255, 242.0f / 255.0f, 1.0f);
        } else if((mStatus & REACHED) == REACHED) {
            isReached = true;
            bgSprite.spriteName = "StarReachBg";
            fgSprite.spriteName = "StarReachFg";
            starLbl.color = new Color(223.0f / 255.0f, 130.0f / 255.0f, 40.0f / 255.0f, 1.0f);
        }
        
        if((mStatus & UNCHECKED) == UNCHECKED) {
            highlightSprite.spriteName = null;
        } else if((mStatus & CHECKED) == CHECKED) {
            highlightSprite.spriteName = "StarHighlight";
            // The highlight is white on a reached node and gray on an unreached one.
            highlightSprite.color = isReached ? Color.white : Color.gray;
        }
    }

    void OnClick () {
        current = this;
        if (onClick != null) {
            onClick (Level);
        }
        current = null;
    }
}
