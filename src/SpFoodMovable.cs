/*
 * Moves a food in a straight line at a fixed speed and picks a new random direction every
 * switchDirInterval seconds. It also turns whenever the food strays beyond 80% of FoodArea from
 * the world center; the new heading then never points away from the center. After each move, it
 * asks the shared storage to re-file the food if it left its cell, then notifies its listener.
 */
using UnityEngine;

public class SpFoodMovable : SpFood
{
    /// <summary>
    /// Velocity, direction times speed, in units per second of deltaTime.
    /// </summary>
    public Vector2 MoveSpeed
    {
        get
        {
            return curSpdDir;
        }
    }

    private float speed;
    private float curTime;
    private float switchDirInterval = 3f;
    private Vector2 curSpdDir;
    protected SpFoodStorage storage;

    protected SpFoodBlockCell curCell;

    private SpWorld world;
    private PbProtocol.MapConf mapConf;

    private float sqrFoodRange;

    public SpFoodMovable()
    {
    }

    /// <summary>
    /// The base Reset must run first, because the cell lookup below reads the new Position.
    /// </summary>
    public void Reset(ulong id, FoodType ft, float energy, Vector2 pos, float radius, int color, float speed, SpFoodStorage storage)
    {
        Reset(id, ft, energy, pos, radius, color);
        this.speed = speed;
        this.storage = storage;
        curTime = 0f;
        curCell = storage.GetBlockCell(Position);
        world = SPGame.TheGame.World;
        mapConf = Zalvolio.Manager.Get<SpConfig>().MapConf;
        // Example: FoodArea 1000 gives 640000, a turn-back radius of 800.
        sqrFoodRange = mapConf.FoodArea * mapConf.FoodArea * 0.64f; //0.8的平方

        RandomDir();
    }

    public override void Step(float deltaTime)
    {
        curTime += deltaTime;

        //碰到边界改变方向
        Vector2 relativePos = Position - world.WorldCenter;
        // Outside the range, a new direction is drawn on every step, without resetting curTime,
        // until the food is back inside.
        if (relativePos.sqrMagnitude >= sqrFoodRange)
        {
            RandomDir();
        }
        else if (curTime >= switchDirInterval)
        {
            curTime -= switchDirInterval;

            RandomDir();
        }

        Position += curSpdDir * deltaTime;
        if (!storage.IsInCell(Position, curCell))
        {
            curCell = storage.RearrageCell(this, curCell);
        }

        listener.OnMove(this);
    }

    private void RandomDir()
    {
        Vector2 relativePos = Position - world.WorldCenter;

        Vector2 newDir = UnityEngine.Random.insideUnitCircle.normalized;
        if (relativePos.sqrMagnitude >= sqrFoodRange)
        {
            float dot = Vector2.Dot(relativePos, newDir); //point- center
            if (dot > 0)
            {
                newDir = -newDir;
            }
        }
        curSpdDir = newDir * speed;
    }
}
