/*
 * Shows one skill icon and reports clicks through a parameterless onClick, followed by a button
 * click sound.
 */
using System;

using UnityEngine;

public class SkillSelectCell : MonoBehaviour
{
    public UITexture iconTexture;
    public Action onClick;
    
    public UserSkillInfoConfig config { get; private set; }
    public int Index { get; private set; }

    public void UpdateView(UserSkillInfoConfig config, int index)
    {
        this.config = config;
        Index = index;

        // Releases the previously held texture before the new one is retained.
        Clear();
        iconTexture.mainTexture = Game.autoTextureComponent.Retain(config.skill.iconClick);
    }

    public void Clear()
    {
        if (iconTexture.mainTexture != null)
        {
            AutoTextureManager.ReleaseUITexture(iconTexture);
            iconTexture.mainTexture = null;
        }
    }

    /// <summary>
    /// Set only while onClick runs, so a shared handler can tell which cell was clicked; it is null
    /// again afterwards.
    /// </summary>
    public static SkillSelectCell current { get; private set; }
    void OnClick()
    {
        current = this;
        
        if (onClick != null)
        {
            onClick();
        }
        
        current = null;
        
        Game.audioComponent.playButtonClickSound();
    }
}
