/*
 * Defines one count rule per attribute kind. The base class holds an AttrData package and returns
 * 0 and an empty name; each subclass reads a different field of that package into an int.
 * AttributeManager keeps one instance per type and assigns DataPackage just before calling
 * GetCount, so a result depends on the package last set. Every GetCount shown returns 0 when no
 * package is set.
 */
using PbProtocol;  
/// <summary>  
/// 属性处理策略  
/// </summary>  
public class IAttributeStrategy  
{  
    AttrData _data;  
  
    public AttrData DataPackage 
    {  
        get   
        {  
            return _data;  
        }  
        set   
        {  
            _data = value;  
        }  
    }  
  
    /// <summary>
    /// Default for types without their own rule. Overrides return a quantity, a 0-or-1 flag, or a
    /// stored value, depending on the type.
    /// </summary>
    public virtual int GetCount()   
    {  
        return 0;  
    }  
  
    public virtual string GetName()  
    {  
        return string.Empty;  
    }  
}  
  
//全部类型的策略通过构建继承于IAttributeStrategy的类进行处理  
  
public class MoneyAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            return DataPackage.GameMoney.Amount;  
        }  
        return 0;  
    }  
  
}  
  
public class SkinAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            // Presence alone counts: any package yields 1, so a held skin is a quantity of one.
            return 1;  
        }  
        return 0;  
    }  
}  
  
public class SkinSliceAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            return DataPackage.SkinSliceInfo.Count;  
        }  
        return 0;  
    }  
}  
  
public class GachaInfoAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            // Returns the stored GachaInfo.Value as is, not a number of entries.
            return DataPackage.GachaInfo.Value;  
        }  
        return 0;  
    }  
}  
  
public class ShopGoodsAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            // The count is the recorded purchase times of the shop goods.
            return DataPackage.ShopGoods.PurchaseTimes;  
        }  
        return 0;  
    }  
}  
  
public class AdornAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            // Status 0 maps to 0 and any other status to 1, giving a held-or-not count.
            return DataPackage.AdornInfo.Status == 0 ? 0 : 1;  
        }  
        return 0;  
    }  
}  
  
public class SliceAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            return DataPackage.SliceInfo.Count;  
        }  
        return 0;  
    }  
}  
  
public class GradeAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            return DataPackage.GradeInfo.Score;  
        }  
        return 0;  
    }  
}  
  
public class LevelAttributeStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            // For levels the count is total experience, so IsEnoughItem compares experience
            // points.
            return DataPackage.LevelInfo.TotalExp;  
        }  
        return 0;  
    }  
}  
  
public class AttrGiftStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            return DataPackage.GiftInfo.Count;  
        }  
        return 0;  
    }  
}  
  
public class AttrActItemStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            return DataPackage.ActItemInfo.Count;  
        }  
        return 0;  
    }  
}  
  
public class AttrAvatarFrameStrategy : IAttributeStrategy  
{  
    public override int GetCount()  
    {  
        if (DataPackage != null)  
        {  
            // As with skins, a present avatar frame counts as exactly one.
            return 1;  
        }  
        return 0;  
    }  
}  
