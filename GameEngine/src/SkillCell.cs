/*
 * Displays a skill icon from a config and, when clicked, hands that same config to the onClick
 * callback if one is set.
 */
using System;
using UnityEngine;


public class SkillCell : MonoBehaviour
{
    public UITexture iconTexture;
    public Action<UserSkillInfoConfig> onClick;

    public UserSkillInfoConfig Config { get; private set; }

    public void UpdateView(UserSkillInfoConfig config)
    {
        Config = config;
        iconTexture.mainTexture = Game.autoTextureComponent.Retain(Config.skill.iconClick);
    }

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(Config);
        }
    }
}
