/*
 * Tracks per-battle statistics and works out elapsed battle time from the configured maximum and
 * the HUD countdown. Both values are cached lazily, and Reset clears the caches so the next battle
 * looks them up again.
 */
using PbProtocol;
using UnityEngine;

public class AsynPVPStatistic : SpStaticstic
{
    public float TotalDeathConsumeEnergy;
    private int battleMaxTime;

    private hud _hudComponent;

    public AsynPVPStatistic()
    {
    }

    public int BattleMaxTime
    {
        get
        {
            // Zero or less means not loaded yet; Reset sets it back to zero, so the config is read
            // again on the next access.
            if (battleMaxTime <= 0)
            {
                battleMaxTime = Zalvolio.Manager.Get<SpConfig>().GetBattleTime();
            }
            return battleMaxTime;
        }
    }

    public hud hudComponent
    {
        get
        {
            if (_hudComponent == null)
            {
                // Looked up by path only while the cache is empty, so a missing object is searched
                // for again on every call.
                var hudObj = GameObject.Find("InGameRoot/Canvas");
                if (hudObj != null)
                {
                    _hudComponent = hudObj.GetComponent<hud>();
                }
            }

            return _hudComponent;
        }
    }

    public override void Init()
    {
        
    }

    public void Start()
    {
        Reset();
    }

    public override void Step(float deltaTime)
    {
        base.Step(deltaTime);
    }

    public override void Reset()
    {
        base.Reset();
        TotalDeathConsumeEnergy = 0;
        battleMaxTime = 0;

        _hudComponent = null;
    }

    private void End()
    {
    }

    public void Report()
    {
        
    }

    public int GetBattleTime()
    {
        if (hudComponent == null)
        {
            return 0;
        }
        float now = hudComponent.timeLeft;

        // Elapsed time is the maximum minus the time left, e.g. max 180 with 42.6 left gives
        // 137.4, rounded to 137; a negative result clamps to 0.
        float gameTime = BattleMaxTime - now;
        return Mathf.Max(0,Mathf.RoundToInt(gameTime));
    }
}
