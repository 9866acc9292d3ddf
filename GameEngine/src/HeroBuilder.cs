/*
 * SoldierBuilder assembles a unit GameObject in three layers. The outer object is named after the
 * preload id. Its "Root" child carries a trigger BoxCollider and a gravity-free Rigidbody. Cached
 * model instances go under Root after their own colliders and rigidbodies are stripped.
 * initGameObject separately attaches a GameObjectComponent subtype to an object and initializes it
 * once. HeroBuilder and MapBuilder have no members.
 */
using UnityEngine;

public class HeroBuilder
{
}

public class MapBuilder
{
}
public class SoldierBuilder
{
    /// <summary>
    /// Forwards to buildGameObject; the returned outer object holds the "Root" child that every
    /// model is parented under.
    /// </summary>
    public static GameObject build(Preload preload, UnityEngine.Object sourceObj)
    {
        return buildGameObject(preload, sourceObj);
    }

    private static GameObject buildGameObject(Preload preload, UnityEngine.Object sourceObj)
    {
        GameObject gameObject = new GameObject();
        gameObject.name = preload.id;
        // Root is placed at the local origin with identity rotation, so models parented below it
        // follow the outer object's transform exactly.
        GameObject root = new GameObject();
        root.name = "Root";
        root.transform.parent = gameObject.transform;
        root.transform.localPosition = Vector3.zero;
        root.transform.localRotation = Quaternion.identity;
        HeroInfoConfig config = Game.assetsComponent.getHeroConfig(preload.configid);
        // Root was just created, so this branch always runs here and adds the collider together
        // with a Rigidbody whose gravity is off.
        BoxCollider collider = root.GetComponent<BoxCollider>();
        if (collider == null)
        {
            collider = root.AddComponent<BoxCollider>();
            var r = root.AddComponent<Rigidbody>();
            r.useGravity = false;
        }
        collider.isTrigger = true;
        // A zero size gives the trigger no volume as built.
        collider.size = Vector3.zero;

        // The main model comes from the cache keyed by skin and preload id and is renamed to
        // config.mains; when the cache returns null, no main model is attached.
        GameObject go = Game.assetsComponent.cacheComponent.getGameObject(preload.skin, preload.id);
        if (go != null)
        {
            go.name = config.mains;
            go.transform.parent = root.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            // Autoplay is disabled so no clip starts on its own once the model is active.
            if (go.animation != null)
            {
                go.animation.playAutomatically = false;
            }
            // Removing the model's own BoxCollider and Rigidbody leaves Root's trigger as the
            // unit's only physics; Destroy takes effect at the end of the frame.
            BoxCollider bc = go.GetComponent<BoxCollider>();
            if (bc != null)
            {
                GameObject.Destroy(bc);
            }
            Rigidbody rg = go.GetComponent<Rigidbody>();
            if (rg != null)
            {
                GameObject.Destroy(rg);
            }
        }
        // A second model named by config.form is attached the same way only when form is
        // non-empty; its animation setting is left untouched.
        if (!string.IsNullOrEmpty(config.form))
        {
            go = Game.assetsComponent.cacheComponent.getGameObject(preload.skin, config.form);
            if (go != null)
            {
                go.name = config.form;
                go.transform.parent = root.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;
                BoxCollider bc = go.GetComponent<BoxCollider>();
                if (bc != null)
                {
                    GameObject.Destroy(bc);
                }
                Rigidbody rg = go.GetComponent<Rigidbody>();
                if (rg != null)
                {
                    GameObject.Destroy(rg);
                }
            }
        }

        return gameObject;
    }

    /// <summary>
    /// An existing T is returned as is. Key, init and resourceid are applied only when the
    /// component is first added, so a second call with other config or properties changes nothing.
    /// </summary>
    public static T initGameObject<T>(
        GameObject targetObj,
        HeroInfoConfig config,
        GameObjectProperty original,
        GameObjectProperty property,
        string skin) where T : GameObjectComponent
    {
        T mb = targetObj.GetComponent<T>();
        if (mb == null)
        {
            mb = targetObj.AddComponent<T>();
            mb.key = skin;
            mb.init(config, original, property);
            mb.resourceid = config.mains;
        }
        return mb;
    }
}
