/*
 * Base view that binds a GameObject to a WFood and keeps its transform in step with the food's
 * data. Subclasses override OnCreated, OnSpawn, Update and the UpdatePosition hook. Update calls
 * UpdatePosition and then, while the food is being eaten, applies food.Scale. OnRecycle parks the
 * object at WFoodPool.FarAway with unit scale, and OnDestroy destroys it and clears the reference.
 */
using UnityEngine;

public class WFoodView
{
    public GameObject gameObject;

    protected WFood food;

    public WFoodView(WFood f)
    {
        food = f;
    }

    /// <summary>
    /// 当gameobject被实例化出来并赋值给 gameObject后调用
    /// </summary>
    public virtual void OnCreated()
    {
        if (gameObject == null)
            return;

        // The int Random.Range excludes its top, so the index is always a valid child; exactly one
        // child stays active, and with no children the loop does nothing.
        int index = Random.Range(0, gameObject.transform.childCount);
        for(int i = 0; i < gameObject.transform.childCount; ++i)
        {
            gameObject.transform.GetChild(i).gameObject.SetActive(index == i);
        }
    }

    public virtual void Update(float deltaTime)
    {
        if (gameObject == null)
            return;

        UpdatePosition(deltaTime);

        if (food.IsEating)
        {
            gameObject.transform.localScale = Vector3.one * food.Scale;
        }
    }

    /// <summary>
    /// 回收到对象池时调用
    /// </summary>
    public virtual void OnRecycle()
    {
        // The object is parked far away rather than deactivated, and the scale reset undoes the
        // eating shrink applied in Update.
        if (gameObject != null)
        {
            gameObject.transform.position = WFoodPool.FarAway;
            gameObject.transform.localScale = Vector3.one;
        }
    }

    public virtual void OnDestroy()
    {
        if (gameObject != null)
        {
            GameObject.Destroy(gameObject);
            // Cleared so that later calls hit the null guards instead of a destroyed object.
            gameObject = null;
        }
    }

    public void SetPosition(Vector3 pos)
    {
        if (gameObject != null)
            gameObject.transform.position = pos;
    }

    public void SetScale(Vector3 scale)
    {
        if (gameObject != null)
            gameObject.transform.localScale = scale;
    }

    /// <summary>
    /// 食物被创建出来时调用
    /// </summary>
    public virtual void OnSpawn()
    {
        if (gameObject == null)
        {
            return;
        }

        if (FoodManager.Instance == null)
        {
            return;
        }

        // Each guard below returns quietly and leaves the current sprite in place if the path, the
        // Layer child or its SpriteRenderer is missing.
        string sptPath = WFoodFactory.GetBasicFoodSprite();
        if (string.IsNullOrEmpty(sptPath))
        { 
            return;
        }

        Transform trans = gameObject.transform.Find("Layer");
        if (trans == null)
        {
            return;
        }

        SpriteRenderer render = trans.GetComponent<SpriteRenderer>();
        if (render == null)
        {
            return;
        }

        Sprite sp = FoodManager.Instance.assetsMgr.Load<Sprite>(sptPath);
        render.sprite = sp;
    }

    protected virtual void UpdatePosition(float deltaTime)
    {
        gameObject.transform.position = food.Position;
    }
}
