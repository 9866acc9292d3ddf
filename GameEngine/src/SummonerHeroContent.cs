/*
 * Builds the grid of every hero head and greys those the player has not bought. Start creates a
 * cell per hero name, records it in ownHeroesDict by name and sorts the grid. Clicking a cell
 * opens the hero detail module with OnUpdateStatus, which un-greys each bought hero's cell.
 */
using System.Collections.Generic;
using UnityEngine;

public class SummonerHeroContent : MonoBehaviour
{
    public UIGrid heroesGrid;

    /// <summary>
    /// Keyed by hero name; it holds every created cell, owned or not.
    /// </summary>
    Dictionary<string, GameObject> ownHeroesDict;

    void Start()
    {
        this.ownHeroesDict = new Dictionary<string, GameObject>(10);
        
        this.InitAllHeroes(Game.assetsComponent.getApiComponent().allHeroes);
    }

    private void InitAllHeroes(IList<string> heroes)
    {
        if (heroes == null)
        {
            return;
        }

        GameObject parent = this.heroesGrid.gameObject;

        for (int i = 0, imax = heroes.Count; i < imax; i++)
        {
            GameObject heroHead = this.CreateHeroItem(parent, heroes[i]);
            // Zero-padded index names keep list order under Alphabetic sorting: the tenth cell is
            // "0000000010", which sorts after "0000000009", whereas plain "10" would sort before
            // "9".
            heroHead.name = (i + 1).ToString().PadLeft(10, '0');
        }

        this.heroesGrid.sorting = UIGrid.Sorting.Alphabetic;
        this.heroesGrid.repositionNow = true;
    }

    private GameObject CreateHeroItem(GameObject parent, string heroName)
    {
        var prefabTmp = ResourceLoader.Load("Prefabs/UI/Main/HeroHeadCell") as GameObject;

        GameObject heroItemObjTmp = Utility.AddChild(parent, prefabTmp);

        HeroHeadCell heroItemTmp = heroItemObjTmp.GetComponent<HeroHeadCell>();

        HeroInfoConfig heroInfoConfigTmp = Game.assetsComponent.getHeroInfoConfigForID(heroName);

        Texture textureTmp = Game.autoTextureComponent.Retain(heroInfoConfigTmp.iconSmall);

        heroItemTmp.Init(heroName, textureTmp);

        heroItemTmp.grey = !FindHero(heroName);

        UIEventListener.Get(heroItemObjTmp).onClick = OnHeroItemClicked;

        heroItemObjTmp.AddComponent<UIDragScrollView>();

        NGUITools.AddWidgetCollider(heroItemObjTmp);

        // Hero names must be unique, since Dictionary.Add throws on a repeated key.
        this.ownHeroesDict.Add(heroName, heroItemObjTmp);

        return heroItemObjTmp;
    }

    private void OnHeroItemClicked(GameObject go)
    {
        var head = go.GetComponent<HeroHeadCell>();

        ProxyHeroDetailModule.Open(head.heroID, this.OnUpdateStatus);
    }

    private void OnUpdateStatus()
    {
        this.UpdateAllStatus();
    }

    private void UpdateAllStatus()
    {
        var list = PlayerModel.Instance.playerData.BoughtHeros;

        // Only clears grey; a hero missing from the bought list is not greyed again here, and
        // bought names with no cell are skipped.
        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            if(!this.ownHeroesDict.ContainsKey(list[i]))
            {
                continue;
            }

            var go = this.ownHeroesDict[list[i]];

            var comp = go.GetComponent<HeroHeadCell>();

            comp.grey = false;
        }
    }

    private bool FindHero(string heroName)
    {
        var list = PlayerModel.Instance.playerData.BoughtHeros;

        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            if (list[i] == heroName)
            {
                return true;
            }
        }

        return false;
    }
}
