/*
 * Plain food record whose Reset fills every field, builds a view for the food and then tells the
 * listener it was created; Eaten and Step only pass the food on to that same listener.
 */
using UnityEngine;

public class SpFood : ISpFood
{
    protected ISpFoodListener listener;

    public SpFood()
    {
    }

    #region ISpFood member
    
    public ulong ID
    {
        get;
        set;
    }
    public FoodType FoodType
    {
        get;
        set;
    }
    public float Energy
    {
        get;
        set;
    }
    public float Radius
    {
        get;
        set;
    }
    public Vector2 Position
    {
        get;
        set;
    }
    public int Color
    {
        get;
        set;
    } 

    public int FoodSkinID
    {
        get;
        set;
    }
    #endregion

    /// <summary>
    /// SetListener must be called first, because Reset ends with listener.OnCreate; the view is
    /// built before that notification.
    /// </summary>
    public void Reset(ulong id, FoodType ft, float energy, Vector2 pos, float radius, int color, int foodSkinId = 0)
    {
        this.ID = id;
        this.FoodType = ft;
        this.Energy = energy;
        this.Position = pos;
        this.Radius = radius;
        this.Color = color;
        FoodSkinID = foodSkinId;
        this.InitView();
        this.listener.OnCreate(this);
    }

    public void SetListener(ISpFoodListener listener)
    {
        this.listener = listener;
    }

    /// <summary>
    /// Changes no state here; the listener decides what being eaten means.
    /// </summary>
    public void Eaten(ISPSnake eater)
    {
        this.listener.OnEaten(this, eater);
    }

    public virtual void Step(float deltaTime)
    {
        this.listener.OnMove(this);
    }

    void InitView()
    {
        // The view is not kept by this class; SetFood hands it this food.
        SpFoodView view = new SpFoodView();
        view.SetFood(this);
    }

    public void OnDrawGizmos()
    {
    }

    /// <summary>
    /// Listener whose four callbacks all do nothing.
    /// </summary>
    private class NullListener : ISpFoodListener
    {
        public NullListener()
        {
        }

        public void OnCreate(ISpFood self)
        {
        }

        public void OnEaten(ISpFood self, ISPSnake eater)
        {
        }

        public void OnMove(ISpFood self)
        {
        }

        public void OnRadiusChanged(ISpFood self)
        {
        }
    }
}
