/*
 * Carries the object in a vertical arc toward a target. init fixes two constant vertical speeds
 * from the period. Update then drives a two-state machine: rise to a fixed height of 30, snap over
 * the target's x and z, then descend until near the target's height, where hit releases an impact
 * effect. init must run before the first Update, since move relies on the cached transform and
 * speeds it sets.
 */
using UnityEngine;
using com.galralor;

[global::System.Reflection.Obfuscation(Exclude = true)]
public class ThrowHighLowPointScript : MonoBehaviour {
    enum STATE
    {
        UP,
        DOWN
    };

    Vector3 targetP;
    float period;
    GameObjectComponent farComponent;
    ThrowResource resource;
    Transform myTransform;
    bool finish = false;
    float height = 30;
    string key = string.Empty;
    float upspeed;
    float downspeed;
    STATE state = STATE.UP;
    public void init(ThrowResource p_resource, GameObjectComponent p_farComponent, Vector3 p_point, float p_period)
    {
        resource = p_resource;
        targetP = p_point;
        period = p_period;
        farComponent = p_farComponent;
        // The speeds below give each leg half the period; e.g. start y 0, period 2 gives 30 / 1 =
        // 30 units per second upward.
        myTransform = transform;
        //抛物线  上升阶段
        upspeed = (height - myTransform.position.y) / (period / 2);
        //抛物线下降阶段
        downspeed = (height - targetP.y) / (period / 2);
    }
    void Awake()
    {
    }

	// Use this for initialization
	void Start () {
	
	}

    // Update is called once per frame
    void Update()
    {
        if (!finish)
        {
            move();           
        }

    }
    public void move()
    {
        switch (state)
        {
            case STATE.UP:
                moveUp();
                break;
            case STATE.DOWN:
                moveDown();
                break;
        }
        
    }

    void moveUp()
    {
        //上升趋势
        if (myTransform.position.y < height)
        {
            myTransform.Translate(new  Vector3(0, upspeed * Time.deltaTime, 0));
        }
        //抛物最高点
        if (myTransform.position.y >= height)
        {
            // Horizontal travel happens only here, as a jump at the top.
            myTransform.position = new Vector3(targetP.x, height, targetP.z);
            //开始下落趋势
            state = STATE.DOWN;
        }
    }

    void moveDown()
    {
        if (myTransform.position.y > targetP.y)
        {
            myTransform.Translate(new Vector3(0, -downspeed * Time.deltaTime, 0));
        }
        // The 0.2 tolerance ends the fall even when a frame's step stops just above the target.
        if (myTransform.position.y <= targetP.y + 0.2f)
        {
            //到达指定位置
            hit();
            finish = true;
        }
    }

    void hit()
    {
        // Without both the asset and the bind point, no effect is released, though moveDown still
        // sets finish.
        if (string.IsNullOrEmpty(resource.hitAsset) || string.IsNullOrEmpty(resource.bindPoint))
        {
            return;
        }
        // A nonempty key on the far component prefixes the asset name, joined by a dot.
        if (!string.IsNullOrEmpty(farComponent.key))
        {
            key = farComponent.key + "." + resource.hitAsset;
        }
        else
        {
            key = resource.hitAsset;
        }
        Utility.releaseEffect(key, targetP);
        if (resource.stopable)
        {
            Utility.stopEffect(gameObject);
            finish = true;
        }

    }
}
