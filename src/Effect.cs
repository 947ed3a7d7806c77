/*
 * Wraps one instantiated effect prefab and the rules for when it is freed. Create loads the prefab
 * by path through AssetsManager, instantiates it, and places it under an optional parent. Release
 * destroys the GameObject and clears the reference. SetAutoDestroy attaches an
 * EffectAutoDestroyComponent. Once its duration passes, that component releases a Raw effect
 * directly, or sets Delete so that the owning manager frees the effect on its next tick.
 */
using Zalvolio;
using UnityEngine;

public class Effect {
    public GameObject gameObject;
    public bool Raw;//创建出啦，销毁的时候直接销毁gameobject
    public bool Delete;//是否需要继续管理

    public Effect() {

    }

    public void Create(string assetPath, Vector3 position, Quaternion rotation, Transform parent) {
        // When loading or instantiating fails, the method returns early and gameObject stays null.
        UnityEngine.Object prefab = Manager.Get<AssetsManager>().Load(assetPath);
        if(prefab == null)
            return;

        var go = Object.Instantiate(prefab);
        if(go == null)
            return;

        gameObject = go as GameObject;


        if(parent != null)
            gameObject.transform.SetParent(parent);
        // Scale is reset to one after parenting, so the effect does not inherit a scale from the
        // new parent's local space.
        gameObject.transform.localScale = Vector3.one;

        gameObject.transform.position = position;
        gameObject.transform.rotation = rotation;
    }

    public void Tick(float deltaTime) {

    }

    public void SetAutoDestroy(float duration) {
        EffectAutoDestroyComponent autoDestroy = Utils.AddMissingComponent<EffectAutoDestroyComponent>(gameObject);
        if(autoDestroy != null) {
            autoDestroy.owner = this;
            autoDestroy.SetDuration(duration);
        }

    }

    public void SetScale(float fScale) {
        if(gameObject == null)
            return;

        gameObject.transform.localScale = new Vector3(fScale, fScale, fScale);
    }

    public void Release() {
        if(gameObject != null) {
            GameObject.Destroy(gameObject);
            gameObject = null;
        }
    }
}

public class EffectAutoDestroyComponent : MonoBehaviour {
    public Effect owner;
    public float BeginTime = 0;
    public float Duration = 5;

    // Use this for initialization
    void Start() {
        BeginTime = Time.time;
    }

    public void SetDuration(float duration) {
        Duration = duration;
        BeginTime = Time.time;
    }

    // Update is called once per frame
    public void Update() {
        // Checking stops once the owner is flagged for deletion or detached, so Delete runs at
        // most once per owner.
        if(owner == null || owner.Delete)
            return;

        // Example: SetDuration(2) called at time 10 fires on the first frame where Time.time
        // exceeds 12.
        if(Time.time > BeginTime + Duration) {
            Delete();
        }
    }

    public void Delete() {
        if(owner != null) {
            if(!owner.Raw) {
                owner.Delete = true;
                owner = null;
            } else {
                owner.Release();
                owner = null;
            }
        }
    }

    /// <summary>
    /// Destroying the GameObject by other means also frees the owner, or flags it for deletion,
    /// through the same path.
    /// </summary>
    void OnDestroy() {
        Delete();
    }
}
