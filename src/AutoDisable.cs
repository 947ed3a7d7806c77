using UnityEngine;

/// <summary>
/// Auto disable gameobject if gameobject active time over <see cref="AliveTime"/>.
/// Add script to gameobejct to use.
/// </summary>
public class AutoDisable : MonoBehaviour
{
    #region Fields
    public float AliveTime = 1;
    private float mCurTime;
    #endregion

    #region Methods
    /// <summary>
    /// Start runs after the first OnEnable, so it resets the timer to the same value again.
    /// </summary>
    void Start() {
        mCurTime = AliveTime;
    }

    /// <summary>
    /// The countdown restarts every time the object is re-enabled.
    /// </summary>
    void OnEnable() {
        mCurTime = AliveTime;
    }

    void Update() {
        mCurTime-= Time.deltaTime;
        // Strictly below zero, so an AliveTime of 0 still lasts one frame.
        if (mCurTime < 0) {
            gameObject.SetActive(false);
        }
    }
    #endregion
}
