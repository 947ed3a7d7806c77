/*
 * Mirrors one food to the simulator as its listener. On creation and on every move, it checks the
 * food against the food-render culling area. It sends base and position data when the food enters
 * view, position updates while it stays in view, and a delete with eater 0 when it leaves. Being
 * eaten sends a delete carrying the eater's ID. SetFood must be called first, since it stores the
 * food and registers this view with it.
 */
using UnityEngine;

public class SpFoodView : ISpFoodListener
{
    private ISpFood food;
    /// <summary>
    /// Whether the simulator currently shows this food; Update compares it with fresh visibility to
    /// choose what to send.
    /// </summary>
    private bool show = false;

    private SPCullingManager.Area culling;

    private FoodPosInfo posInfo = new FoodPosInfo();

    private FoodBaseInfo baseInfo = new FoodBaseInfo();

    private FoodDeleteInfo delInfo = new FoodDeleteInfo();

    private FoodDeleteInfo outViewInfo = new FoodDeleteInfo();

    private Vector2 zero = Vector2.zero;

    public SpFoodView() { }

    public void OnCreate(ISpFood self)
    {
        // Culling is set first, so a food created in view is sent at once.
        culling = SPGame.TheGame.Culling.FoodRenderArea;

        Update();
    }

    public void OnEaten(ISpFood self, ISPSnake eater)
    {
        DelFood(eater);
    }

    public void OnMove(ISpFood self)
    {
        Update();
    }

    public void OnRadiusChanged(ISpFood self)
    {
    }

    public void SetFood(ISpFood food)
    {
        this.food = food;
        this.food.SetListener(this);
    }

    private void Update()
    {
        bool visible = CanSee();
        if (show && !visible)
        {
            DelFoodOutview();

        }
        else if (show && visible)
        {
            UpdatePosInfo();

        }
        else if (!show && visible)
        {

            UpdateBaseInfo();
            UpdatePosInfo();
        }
        show = visible;
    }

    private bool CanSee()
    {
        // Until OnCreate sets culling, the food counts as unseen.
        if (culling == null)
        {
            return false;
        }

        return culling.Culling(food.Position.x, food.Position.y);
    }

    private void UpdateBaseInfo()
    {
        SpSimulator.SimulateFoodBaseInfo(food);
    }

    private void UpdatePosInfo()
    {
        // Non-movable foods report a zero velocity.
        SpSimulator.SimulateFoodPosInfo(food.ID, food.Position, food.FoodType == FoodType.Movable ? (food as SpFoodMovable).MoveSpeed : zero);
    }

    private void DelFood(ISPSnake eater)
    {
        SpSimulator.SimulateFoodDeleteInfo(food.ID, eater == null ? 0 : eater.ID);
    }

    private void DelFoodOutview()
    {
        SpSimulator.SimulateFoodDeleteInfo(food.ID, 0);
    }
}
