using System.Collections.Generic;

/// <summary>
/// Walks a config and adds what it needs to a Cache, through AssetsManager's own walk (basic
/// files, images, buffer and throw resources, and the configs it refers to). The resources list is
/// kept per analyzer, so passive and equipment files already added through it are not added again.
/// </summary>
public class AnalyzeUtility
{
    private AssetsManager assets;

    private List<string> resources = new List<string>();

    public AnalyzeUtility(CacheManagerComponent p_cacheComponent)
    {
        assets = p_cacheComponent.GetComponent<AssetsManager>();
    }

    public void getResourcesOfObjects(HeroInfoConfig config, string selectSkin, Cache cache)
    {
        assets.getResourcesOfObjects(config, resources, selectSkin, cache);
    }

    public void getResourcesOfMap(string mapid, Cache cache)
    {
        assets.getResourcesOfMap(mapid, resources, cache);
    }

    public void getResourceOfUserSkill(UserSkillInfoConfig config, Cache cache)
    {
        assets.getResourceOfUserSkill(config, resources, cache);
    }

    public void getResourcesOfEquipment(EquipmentInfoConfig config, Cache cache)
    {
        assets.getResourcesOfEquipment(config, resources, cache);
    }
}
