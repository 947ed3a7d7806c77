/*
 * Holds the foods in one spatial cell, together with a count per FoodType that every add and
 * remove keeps in step with the list. Counts are indexed by the enum's integer value, so FoodType
 * values must lie between 0 and the number of members minus 1.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;

public class SpFoodBlockCell
{
	private List<ISpFood> foods = new List<ISpFood>();
	private int[] foodCounts;

	public SpFoodBlockCell()
	{
		int count = System.Enum.GetValues(typeof(FoodType)).Length;
		foodCounts = new int[count];
		for (int i = 0, icnt = count; i < icnt; i++)
		{
			foodCounts[i] = 0;
		}
	}

	/// <summary>
	/// Drops all foods and counts without calling Eaten, unlike Clear.
	/// </summary>
	public void PreBattleClear()
	{
		foods.Clear();
		for (int i = 0, icnt = foodCounts.Length; i < icnt; i++)
		{
			foodCounts[i] = 0;
		}
	}

	public List<ISpFood> AllFoods
	{
		get { return foods; }
	}

	public void AddFood(ISpFood f)
	{
		foods.Add(f);
		foodCounts[(int)f.FoodType]++;
	}

	/// <summary>
	/// Calls Eaten with the eater before removing the food. A food that is not in this cell is left
	/// alone, and the method returns false.
	/// </summary>
	public bool DelFood(ISpFood f, ISPSnake eater)
	{
		if (foods.Contains(f))
		{
			f.Eaten(eater);
			foods.Remove(f);
			foodCounts[(int)f.FoodType]--;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Removes the food without calling Eaten, for example when it moves between cells. A food
	/// added twice is removed one entry at a time.
	/// </summary>
	public bool RemoveFood(ISpFood f)
	{
		if (foods.Contains(f))
		{
			foods.Remove(f);
			foodCounts[(int)f.FoodType]--;
			return true;
		}
		return false;
	}

	public void Clear()
	{
		// Each food is told it was eaten with a null eater before the list is emptied.
		foreach (var f in foods)
		{
			f.Eaten(null);
		}
		foods.Clear();
		for (int i = 0, icnt = foodCounts.Length; i < icnt; i++)
		{
			foodCounts[i] = 0;
		}
	}
}
