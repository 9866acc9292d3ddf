/*
 * Hero icon that passes its hero ID to onClickItem when clicked while it holds a hero, and plays a
 * click sound.
 */
using UnityEngine;

public class HeroIconClickItem : HeroIconItem
{
    public OnClickItem onClickItem;

    void OnClick()
    {
        if (!Valid) return;
        if (onClickItem != null) onClickItem(heroID);
        Game.audioComponent.playButtonClickSound();
    }
    public delegate void OnClickItem(string heroID);
}
