/*
 * Cycles the selection through nearby targets on each click. When the candidate queue is empty, a
 * click fills it by querying Utility.getObjectsInArea around the hero within the hero's vision.
 * Enemy heroes are added first, then the other types enabled in SettingDialog. Each click dequeues
 * until it finds a live, visible target and passes it to the registered SelectOperate. Update
 * empties the queue 1.5 seconds after the last refill, so the next click starts again from heroes.
 * registerSelectOperate must run before clicks have any effect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;


public class ChangeSelectComponent : MonoBehaviour
{
    private SelectOperate operate;

    private Transform heroTransform;

    private HeroComponent heroComponent;

    private GameObjectProperty property;

    /// <summary>
    /// Candidates in selection order, consumed one per click; only refilled once empty.
    /// </summary>
    private Queue<GameObjectComponent> targets = new Queue<GameObjectComponent>();
    private int index = -1;

    private DateTime firstTime;

    /// <summary>
    /// Seconds since the queue was last filled or cleared.
    /// </summary>
    private float period = 0;

    public void registerSelectOperate(SelectOperate p_operate)
    {
        operate = p_operate;
    }

    void Start()
    {
        init();
    }

    void Update()
    {
        period += Time.deltaTime;
        // Once 1.5 seconds pass after a refill, the remaining candidates are dropped, so the next
        // click rebuilds the list from the current surroundings.
        if (period >= 1.5f)
        {
            period = 0;
            targets.Clear();
            index = -1;
        }
    }

    private void init()
    {
        // The hero is looked up by the player's name; if it is not found, heroTransform stays null
        // and OnClick retries this lookup instead of selecting.
        GameObject heroObject = GameObject.Find(PlayerModel.Instance.playerData.Name);

        if (heroObject != null)
        {
            heroTransform = heroObject.transform;
            heroComponent = heroObject.GetComponent<HeroComponent>();
            // The hero's vision is used as the search radius for candidates.
            property = heroComponent.property;
        }
    }

    /// <summary>
    /// 点击切换选中目标
    /// </summary>
    void OnClick()
    {
        if (operate == null)
        {
            return;
        }

        if (operate != null)
        {
            // The camera is asked to follow the hero on every click, before any target is chosen.
            operate.cameraFollow();
        }
        {
            if (heroTransform == null)
            {
                // A click made before the hero exists only retries the lookup; selection starts on
                // a later click.
                init();
                return;
            }
            //重新取优先级最高的目标
            if (targets.Count == 0)
            {
                //英雄优先
                int[] areatypeHero = new int[]{ Constant.TYPE_EnemyHero };
                // Enemy heroes are enqueued before any other type, so they are chosen first.
                if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_SelectHero))
                {
                    List<GameObjectComponent> list = Utility.getObjectsInArea(heroTransform.position, property.vision, areatypeHero);
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            targets.Enqueue(list[i]);
                        }
                    }
                }

                // The other enabled types share one combined area query, whose results follow the
                // heroes in the queue.
                List<int> typeList = new List<int>();
                //建筑物
                if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_SelectBuild))
                {
                    typeList.Add(Constant.TYPE_EnemyBase);
                }
                //塔
                if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_SelectTa))
                {
                    typeList.Add(Constant.TYPE_EnemyTower);
                }

                //小兵,怪物
                if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_SelectBatMan))
                {
                    typeList.Add(Constant.TYPE_EnemySoldier);

                    // This type value is added under the same setting as soldiers.
                    typeList.Add(8192);
                }

                // If no other type is enabled, only the heroes found above are queued.
                if (typeList.Count > 0)
                {
                    areatypeHero = typeList.ToArray();
                    List<GameObjectComponent> list = Utility.getObjectsInArea(heroTransform.position, property.vision, areatypeHero);
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            targets.Enqueue(list[i]);
                        }
                    }
                }
                // Restarts the 1.5-second window from this refill; later clicks do not extend it.
                period = 0;
            }
            selectObj();
        }
    }

    private void selectObj()
    {
        // Null, dead and invisible entries are discarded for good. For example, with the queue
        // [dead hero, hero B, tower], the first click selects hero B and the second selects the
        // tower. The third click finds the queue empty and rebuilds it. If nothing valid remains,
        // no select call is made.
        while (targets.Count > 0)
        {
            GameObjectComponent target = targets.Dequeue();
            if (target == null)
            {
                continue;
            }

            if (!target.IsAlive)
            {
                continue;
            }

            if (!target.IsVisible)
            {
                continue;
            }
            operate.select(target);
            break;
        }
    }
}
