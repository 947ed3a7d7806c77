/*
 * Spatial index for food: a square grid of cells covering a square of side twice the spawn radius
 * around the world centre, with a running count per food type. AddFood places foods into cells by
 * position, RearrageCell moves them between cells, and DelFood removes them, lowering the count
 * only when the cell reports a removal. Neighbour queries clamp the position to the grid and
 * gather a square block of cells around it. Init must run before any other call, as it builds the
 * cells and reads the world.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PbProtocol;


public class SpFoodStorage
{
    SpWorld world = null;

    int rowCount;
    float blockSize;
    float spawnRadius;
    SpFoodBlockCell[,] cells;
    /// <summary>
    /// Indexed by the FoodType enum's integer values and sized to the number of enum members, which
    /// assumes the values run from 0 to count-1.
    /// </summary>
    int[] foodCounts;

    public SpFoodStorage() {

    }

    public void PreBattleClear()
    {
        // Asks every cell to clear, so callers can re-add all foods from scratch.
        foreach (SpFoodBlockCell cell in cells)
        {
            cell.PreBattleClear();
        }
    }

    public void Init(int rowCount, float spawnRadius)
    {
        world = SPGame.TheGame.World;
        this.rowCount = rowCount;

        cells = new SpFoodBlockCell[rowCount, rowCount];

        for (int i = 0; i < rowCount; i++)
        {
            for (int j = 0; j < rowCount; j++)
            {
                cells[i, j] = new SpFoodBlockCell();
            }
        }

        int count = Enum.GetValues(typeof(FoodType)).Length;

        foodCounts = new int[count];

        for (int i = 0, len = count; i < len; i++)
        {
            foodCounts[i] = 0;
        }

        this.spawnRadius = spawnRadius;
        // Cell width in world units; for example, a spawn radius of 500 and 10 rows give cells 100
        // wide.
        blockSize = (spawnRadius*2) / rowCount;
    }

    public void AddFood(ISpFood f)
    {
        SpFoodBlockCell cell = GetBlockCell(f.Position);
        cell.AddFood(f);

        foodCounts[(int)f.FoodType]++;
    }

    public SpFoodBlockCell GetBlockCell(Vector2 pos)
    {
        // Shifts the position so the grid's lower left corner is the origin. It is then divided by
        // the block size.
        Vector2 ltp = pos - world.WorldCenter + Vector2.one * spawnRadius;
        ltp /= blockSize;
        // Positions outside the grid clamp to the nearest edge cell. For example, with radius 500
        // and cells 100 wide, a point 520 right of centre maps to 1020 / 100 = 10, which is
        // clamped to 9.
        int xIdx = Mathf.Clamp((int)ltp.x,0,rowCount-1);
        int yIdx = Mathf.Clamp((int)ltp.y,0,rowCount-1);
        return cells[xIdx, yIdx];
    }

    /// <summary>
    /// Compares by reference against the cell the position maps to now.
    /// </summary>
    public bool IsInCell(Vector2 pos, SpFoodBlockCell cell)
    {
        SpFoodBlockCell inCell = GetBlockCell(pos);
        return inCell == cell;
    }

    List<SpFoodBlockCell> GetNearbyCells(Vector2 pos, bool far = false)
    {
        Vector2 ltp = pos - world.WorldCenter + Vector2.one * spawnRadius;
        ltp /= rowCount;
        int xIdx = Mathf.Clamp((int)ltp.x, 0, rowCount - 1);
        int yIdx = Mathf.Clamp((int)ltp.y, 0, rowCount - 1);

        // far widens the block from 3x3 to up to 11x11 cells, with fewer at the grid edge.
        int range = far ? 5 : 1;

        int sx = Mathf.Max(xIdx - range, 0);
        int ex = Mathf.Min(xIdx + range, rowCount - 1);

        int sy = Mathf.Max(yIdx - range, 0);
        int ey = Mathf.Min(yIdx + range, rowCount - 1);

        int countNeibors = (ex - sx + 1) * (ey - sy + 1);

        List<SpFoodBlockCell> nearcells = new List<SpFoodBlockCell>(countNeibors);

        for (int i = sx; i <= ex; i++)
        {
            for (int j = sy; j <= ey; j++)
            {
                nearcells.Add(cells[i, j]);
            }
        }
        return nearcells;
    }

    //警告：生成食物使用该函数，性能敏感，请尽量避免，改为通过暂存一个范围用接口分块生成食物
    List<SpFoodBlockCell> GetNearbyCells(Vector2 pos, float rangeRadius)
    {
        Vector2 ltp = pos - world.WorldCenter + Vector2.one * spawnRadius;
        ltp /= rowCount;
        int xIdx = Mathf.Clamp((int)ltp.x, 0, rowCount - 1);
        int yIdx = Mathf.Clamp((int)ltp.y, 0, rowCount - 1);

        // The radius as a fraction of the spawn radius, times the row count, gives a cell span,
        // and half of it is taken on each side. For example, a range radius of 100, a spawn radius
        // of 500 and 10 rows give a span of 2 and one cell each way.
        int rangeSq = (int)((rangeRadius / spawnRadius) * rowCount);
        int range = rangeSq / 2;

        int sx = Mathf.Max(xIdx - range, 0);
        int ex = Mathf.Min(xIdx + range, rowCount - 1);

        int sy = Mathf.Max(yIdx - range, 0);
        int ey = Mathf.Min(yIdx + range, rowCount - 1);

        List<SpFoodBlockCell> nearcells = new List<SpFoodBlockCell>();

        for (int i = sx; i <= ex; i++)
        {
            for (int j = sy; j <= ey; j++)
            {
                nearcells.Add(cells[i,j]);

            }
        }
        return nearcells;
    }

    public void DelFood(ISpFood f, ISPSnake eater = null)
    {
        SpFoodBlockCell cell = GetBlockCell(f.Position);
        // Only a removal the cell confirms lowers the count, so deleting a food not found in its
        // cell leaves the counts intact.
        if(cell.DelFood(f,eater))
        {
            foodCounts[(int)f.FoodType]--;
        }
    }

    /// <summary>
    /// Appends to the caller's list without clearing it, so results from several calls accumulate.
    /// </summary>
    public void GetNearbyFoods(Vector2 pos, ref List<ISpFood> refFoods, bool far = false)
    {

        Vector2 ltp = pos - world.WorldCenter + Vector2.one * spawnRadius;
        ltp /= blockSize;
        int xIdx = Mathf.Clamp((int)ltp.x, 0, rowCount - 1);
        int yIdx = Mathf.Clamp((int)ltp.y, 0, rowCount - 1);

        int range = far ? 5 : 1;

        int sx = Mathf.Max(xIdx - range, 0);
        int ex = Mathf.Min(xIdx + range, rowCount - 1);

        int sy = Mathf.Max(yIdx - range, 0);
        int ey = Mathf.Min(yIdx + range, rowCount - 1);

        int countNeibors = (ex - sx + 1) * (ey - sy + 1);

        for (int i = sx; i <= ex; i++)
        {
            for (int j = sy; j <= ey; j++)
            {
                refFoods.AddRange(cells[i, j].AllFoods);
            }
        }
    }

    public int NormalFoodCount
    {
        get
        {
            // Acc-explode foods count as normal food here.
            return foodCounts[(int)FoodType.Basic] + foodCounts[(int)FoodType.AccExplode];
        }
    }

    public int MovableFoodCount
    {
        get
        {
            return foodCounts[(int)FoodType.Movable];
        }
    }

    /// <summary>
    /// Callers pass the cell the food was in before moving; the counts are unchanged because the
    /// type stays the same.
    /// </summary>
    public SpFoodBlockCell RearrageCell(ISpFood f, SpFoodBlockCell oldCell)
    {
        oldCell.RemoveFood(f);
        SpFoodBlockCell newCell = GetBlockCell(f.Position);
        newCell.AddFood(f);
        return newCell;
    }

    /// <summary>
    /// Zeroes only the per-type counts; the cells keep whatever they hold.
    /// </summary>
    public void Clear()
    {
        for (int i = 0, len = foodCounts.Length; i < len; i++)
        {
            foodCounts[i] = 0;
        }
    }
}
