/*
 * Shows one player's slot on the camp selection screen. Init stores the player data, hides
 * parpareSprite and lays the cell out by camp: CAMPA puts the head info and sprite on the left and
 * the skill icons on the right, and any other camp swaps the sides. UpdateView fills the nickname,
 * the hero icon and up to two skill icons, and Parpare shows or hides the sprite.
 */
using UnityEngine;

public class PlayerCampHeadSelCell : MonoBehaviour {
    public UILabel playerNameLbl;
    public UITexture playerHeadTex;
    public UITexture skillTex1;
    public UITexture skillTex2;

    public GameObject headInfoObject;

    public UISprite parpareSprite;

    private PlayerInfoInGame mPlayerData;

    public void Init(PlayerInfoInGame data) {
        mPlayerData = data;
        parpareSprite.alpha = 0;
        if (data.selectedCamp == "CAMPA") {
            headInfoObject.transform.localPosition = new Vector3(-12, 0, 0);
            skillTex1.transform.localPosition = new Vector3(57, 22, 0);
            skillTex2.transform.localPosition = new Vector3(57, -22, 0);
            parpareSprite.transform.localPosition = new Vector3(-74, 0, 0);
        }
        else {
            headInfoObject.transform.localPosition = new Vector3(12, 0, 0);
            skillTex1.transform.localPosition = new Vector3(-57, 22, 0);
            skillTex2.transform.localPosition = new Vector3(-57, -22, 0);
            parpareSprite.transform.localPosition = new Vector3(72, 0, 0);
        }
    }

    public void Parpare(bool really) {
        parpareSprite.alpha = really ? 1 : 0;
    }

    public void UpdateView() {
        playerNameLbl.text = mPlayerData.nickName;

        // The head icon is set only once a hero is selected; otherwise the previous texture stays.
        if (!string.IsNullOrEmpty(mPlayerData.selectedHero)) {
            HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(mPlayerData.selectedHero);
            Texture tex = Game.autoTextureComponent.Retain(config.iconSmall);
            playerHeadTex.mainTexture = tex;
        }

        // Index 0 of selectedSkills is not shown: entries 1 and 2 feed skillTex1 and skillTex2, so
        // a two-element array fills only skillTex1. A missing skill config leaves its texture
        // unchanged.
        if (mPlayerData.selectedSkills != null) {
            int skillNums = mPlayerData.selectedSkills.Length;
            if (skillNums > 1) {
                UserSkillInfoConfig fSkillConfig = DataCache.GetAsset<UserSkillInfoConfig>(mPlayerData.selectedSkills[1]);
                if (fSkillConfig != null) skillTex1.mainTexture = Game.autoTextureComponent.Retain(fSkillConfig.skill.iconClick);
            }

            if (skillNums > 2) {
                UserSkillInfoConfig sSkillConfig = DataCache.GetAsset<UserSkillInfoConfig>(mPlayerData.selectedSkills[2]);
                if (sSkillConfig != null) skillTex2.mainTexture = Game.autoTextureComponent.Retain(sSkillConfig.skill.iconClick);
            }
        }
    }
}
