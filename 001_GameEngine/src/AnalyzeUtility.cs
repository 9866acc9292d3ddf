using System.Collections.Generic;
using com.galralor;

/// <summary>
/// Walks a config and adds what it needs to a Cache: basic files, images, buffer and throw
/// resources, and the configs it refers to (passive, summoner, map monsters), which are loaded
/// into the cache component on the way. Throws are also registered with the cache component
/// under their names, where getThrowResource finds them. Passive and equipment files already
/// added through this analyzer are not added again.
/// </summary>
public class AnalyzeUtility
{
    private CacheManagerComponent cacheComponent;

    private List<string> resources = new List<string>();

    public AnalyzeUtility(CacheManagerComponent p_cacheComponent)
    {
        cacheComponent = p_cacheComponent;
    }

    /// <summary>
    /// A summoner is itself a hero config and is walked recursively, so the summoner chain must not
    /// loop back. The skin's model is chosen by the caller, so selectSkin adds nothing here.
    /// </summary>
    public void getResourcesOfObjects(HeroInfoConfig config, string selectSkin, Cache cache)
    {
        cache.addBasic(config.basic);
        cache.addImage(config.iconBig);
        cache.addImage(config.iconSmall);
        cache.addImage(config.iconMiniMap);

        if (!string.IsNullOrEmpty(config.passive))
        {
            cacheComponent.addConfigData<HeroPassiveConfig>(config.passive);
            HeroPassiveConfig passiveConfig = cacheComponent.getConfigData<HeroPassiveConfig>(config.passive);
            if (passiveConfig != null)
            {
                getPassiveSkillResource(passiveConfig, cache);
            }
        }

        if (!string.IsNullOrEmpty(config.summoner))
        {
            cacheComponent.addConfigData<HeroInfoConfig>(config.summoner);
            HeroInfoConfig summonerConfig = cacheComponent.getConfigData<HeroInfoConfig>(config.summoner);
            if (summonerConfig != null)
            {
                getResourcesOfObjects(summonerConfig, string.Empty, cache);
            }
        }

        getResourcesOfSkills(config.skills, cache);
        getResourceOfBuffs(config.buffers, cache);
        getResourceOfThrows(config.throwReses, cache);
    }

    public void getResourcesOfMap(string mapid, Cache cache)
    {
        cacheComponent.addConfigData<MapInfoConfig>(mapid);
        MapInfoConfig mapConfig = cacheComponent.getConfigData<MapInfoConfig>(mapid);
        if (mapConfig == null)
        {
            GenexLogger.LogError("The map config not found :" + mapid);
            return;
        }
        cache.asset = mapConfig.asset;
        cache.addPrefabs(mapConfig.prefabs);
        cache.addAudioes(mapConfig.audioes);
        cache.addImage(mapConfig.smallMapBackImg);

        if (mapConfig.monsters != null)
        {
            for (int i = 0; i < mapConfig.monsters.Length; i++)
            {
                cacheComponent.addConfigData<HeroInfoConfig>(mapConfig.monsters[i]);
                HeroInfoConfig monsterConfig = cacheComponent.getConfigData<HeroInfoConfig>(mapConfig.monsters[i]);
                // A missing monster config is skipped so the rest of the map still loads.
                if (monsterConfig == null)
                {
                    GenexLogger.LogError("The config file not found :" + mapConfig.monsters[i]);
                    continue;
                }
                getResourcesOfObjects(monsterConfig, string.Empty, cache);
            }
        }
    }

    public void getResourceOfUserSkill(UserSkillInfoConfig config, Cache cache)
    {
        if (config.skill != null)
        {
            getResourcesOfSkill(config.skill, cache);
        }
        getResourceOfBuffs(config.buffs, cache);
        getResourceOfThrows(config.throwReses, cache);
    }

    public void getResourcesOfEquipment(EquipmentInfoConfig config, Cache cache)
    {
        addImageOnce(config.iconSmall, cache);
        getResourcesOfSkills(config.skills, cache);
        getResourceOfBuffs(config.buffers, cache);
        getResourceOfThrows(config.throwRes, cache);
    }

    private void getPassiveSkillResource(HeroPassiveConfig config, Cache cache)
    {
        if (!string.IsNullOrEmpty(config.basic) && !resources.Contains(config.basic))
        {
            resources.Add(config.basic);
            cache.addBasic(config.basic);
        }
        addImageOnce(config.iconBig, cache);
        addImageOnce(config.iconSmall, cache);
        getResourcesOfSkills(config.skills, cache);
        getResourceOfBuffs(config.buffers, cache);
    }

    private void addImageOnce(string image, Cache cache)
    {
        if (!string.IsNullOrEmpty(image) && !resources.Contains(image))
        {
            resources.Add(image);
            cache.addImage(image);
        }
    }

    private void getResourcesOfSkills(SkillResource[] skills, Cache cache)
    {
        if (skills == null)
        {
            return;
        }
        for (int i = 0; i < skills.Length; i++)
        {
            if (skills[i] != null)
            {
                getResourcesOfSkill(skills[i], cache);
            }
        }
    }

    private void getResourcesOfSkill(SkillResource skillRes, Cache cache)
    {
        cache.addBasic(skillRes.basic);
        cache.addImage(skillRes.iconClick);
        cache.addImage(skillRes.iconNormal);
        cache.addImage(skillRes.iconDisable);
    }

    private void getResourceOfBuffs(BufferResouce[] buffers, Cache cache)
    {
        if (buffers == null)
        {
            return;
        }
        for (int i = 0; i < buffers.Length; i++)
        {
            cache.addBasic(buffers[i].basic);
            cache.addImage(buffers[i].icon);
            cache.addResource<BufferResouce>(buffers[i]);
        }
    }

    private void getResourceOfThrows(ThrowResource[] throws, Cache cache)
    {
        if (throws == null)
        {
            return;
        }
        for (int i = 0; i < throws.Length; i++)
        {
            cacheComponent.addBasicResource<ThrowResource>(throws[i].name, throws[i]);
            cache.addResource<ThrowResource>(throws[i]);
        }
    }
}
