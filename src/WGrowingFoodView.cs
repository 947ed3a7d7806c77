/*
 * Food view that adds nothing to the base WFoodView behaviour.
 */
using UnityEngine;

public class WGrowingFoodView : WFoodView
{
    public WGrowingFoodView(WFood f) : base(f) { }
}
