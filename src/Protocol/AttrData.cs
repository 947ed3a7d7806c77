/*
 * Holds one of sixteen message kinds in a single shared reference slot and converts it to and from
 * the TDR binary and text forms, with the kind chosen by a selector the caller supplies on every
 * call. select maps selectors 1 to 16 to a member and takes an object from TPool when the slot is
 * empty or holds another kind. construct, load and visualize go through select, while pack and
 * unpack each branch on the selector themselves. The byte-array overloads check the array and wrap
 * it in a TdrWriteBuf or TdrReadBuf, then hand off to the buffer-object overloads that do the
 * work. The base-class overrides onUse and onRelease fill the slot from TPool and release and
 * clear it.
 */
using System;
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// Explicit layout with every member at offset 0 makes the sixteen fields one reference slot.
/// Assigning any field overwrites all of them, and reading a field can yield an object of another
/// class stored through a sibling field, which is why select and unpack test the held object with
/// IsInstanceOfType before using it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public class AttrData : WTdrObject {
	/// <summary>
	/// Selector numbers follow declaration order: stGameMoney is 1, stSkinInfo 2, and so on down to
	/// stBattleItem, which is 16.
	/// </summary>
	[FieldOffsetAttribute(0)] public GameMoney stGameMoney;
	[FieldOffsetAttribute(0)] public SkinData stSkinInfo;
	[FieldOffsetAttribute(0)] public SkinSliceData stSkinSliceInfo;
	[FieldOffsetAttribute(0)] public GachaInfo stGachaInfo;
	[FieldOffsetAttribute(0)] public ShopGoods stShopGoods;
	[FieldOffsetAttribute(0)] public GradeInfo stGradeInfo;
	[FieldOffsetAttribute(0)] public GiftData stGiftInfo;
	[FieldOffsetAttribute(0)] public ActItemData stActItemInfo;
	[FieldOffsetAttribute(0)] public AdornData stAdornInfo;
	[FieldOffsetAttribute(0)] public SliceData stSliceInfo;
	[FieldOffsetAttribute(0)] public LevelInfo stLevelInfo;
	[FieldOffsetAttribute(0)] public ShopRedPointInfo stShopRedPointInfo;
	[FieldOffsetAttribute(0)] public AchievementLevel stAchievementLevel;
	[FieldOffsetAttribute(0)] public AvatarFrameData stAvatarFrameInfo;
	[FieldOffsetAttribute(0)] public ItemsPackage stItemsPackage;
	[FieldOffsetAttribute(0)] public BattleItem stBattleItem;
	


public static int usereflection = 0;

public static readonly int CLASS_ID = 163;
/// <summary>
/// BASEVERSION and CURRVERSION bound the cut version given to pack, unpack and load. A cutVer of 0,
/// or any value above 55, is replaced by 55, so cutVer 60 is handled as 55, while cutVer 20 passes
/// through unchanged to the member.
/// </summary>
public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 55;

/// <summary>
/// A new instance has an empty slot. pack on it returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL until
/// select, unpack, load or onUse puts an object there.
/// </summary>
public AttrData() {
}

/// <summary>
/// Returns the member for the selector, taking one from TPool first if that member is null or,
/// as all members share one slot, holds another kind. Any selector outside 1 to 16 returns null,
/// and the callers treat that as "nothing to do".
/// </summary>
public tsf4g_csharp_interface select(long selector) {
	// Every branch follows the same pattern for its own type. If the slot already holds an object
	// of another class, that object is overwritten by the one from TPool, and this method does not
	// release it.
	if (1 == selector) {
		Type type = typeof(GameMoney);
		if(null == this.stGameMoney || !type.IsInstanceOfType(this.stGameMoney)) {
			if(null == this.stGameMoney || !type.IsInstanceOfType(this.stGameMoney)) {
				this.stGameMoney = TPool.Get<GameMoney>(GameMoney.CLASS_ID);
			}
		}
		return this.stGameMoney;
	}
	else if (2 == selector) {
		Type type = typeof(SkinData);
		if(null == this.stSkinInfo || !type.IsInstanceOfType(this.stSkinInfo)) {
			if(null == this.stSkinInfo || !type.IsInstanceOfType(this.stSkinInfo)) {
				this.stSkinInfo = TPool.Get<SkinData>(SkinData.CLASS_ID);
			}
		}
		return this.stSkinInfo;
	}
	else if (3 == selector) {
		Type type = typeof(SkinSliceData);
		if(null == this.stSkinSliceInfo || !type.IsInstanceOfType(this.stSkinSliceInfo)) {
			if(null == this.stSkinSliceInfo || !type.IsInstanceOfType(this.stSkinSliceInfo)) {
				this.stSkinSliceInfo = TPool.Get<SkinSliceData>(SkinSliceData.CLASS_ID);
			}
		}
		return this.stSkinSliceInfo;
	}
	else if (4 == selector) {
		Type type = typeof(GachaInfo);
		if(null == this.stGachaInfo || !type.IsInstanceOfType(this.stGachaInfo)) {
			if(null == this.stGachaInfo || !type.IsInstanceOfType(this.stGachaInfo)) {
				this.stGachaInfo = TPool.Get<GachaInfo>(GachaInfo.CLASS_ID);
			}
		}
		return this.stGachaInfo;
	}
	else if (5 == selector) {
		Type type = typeof(ShopGoods);
		if(null == this.stShopGoods || !type.IsInstanceOfType(this.stShopGoods)) {
			if(null == this.stShopGoods || !type.IsInstanceOfType(this.stShopGoods)) {
				this.stShopGoods = TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
			}
		}
		return this.stShopGoods;
	}
	else if (6 == selector) {
		Type type = typeof(GradeInfo);
		if(null == this.stGradeInfo || !type.IsInstanceOfType(this.stGradeInfo)) {
			if(null == this.stGradeInfo || !type.IsInstanceOfType(this.stGradeInfo)) {
				this.stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
			}
		}
		return this.stGradeInfo;
	}
	else if (7 == selector) {
		Type type = typeof(GiftData);
		if(null == this.stGiftInfo || !type.IsInstanceOfType(this.stGiftInfo)) {
			if(null == this.stGiftInfo || !type.IsInstanceOfType(this.stGiftInfo)) {
				this.stGiftInfo = TPool.Get<GiftData>(GiftData.CLASS_ID);
			}
		}
		return this.stGiftInfo;
	}
	else if (8 == selector) {
		Type type = typeof(ActItemData);
		if(null == this.stActItemInfo || !type.IsInstanceOfType(this.stActItemInfo)) {
			if(null == this.stActItemInfo || !type.IsInstanceOfType(this.stActItemInfo)) {
				this.stActItemInfo = TPool.Get<ActItemData>(ActItemData.CLASS_ID);
			}
		}
		return this.stActItemInfo;
	}
	else if (9 == selector) {
		Type type = typeof(AdornData);
		if(null == this.stAdornInfo || !type.IsInstanceOfType(this.stAdornInfo)) {
			if(null == this.stAdornInfo || !type.IsInstanceOfType(this.stAdornInfo)) {
				this.stAdornInfo = TPool.Get<AdornData>(AdornData.CLASS_ID);
			}
		}
		return this.stAdornInfo;
	}
	else if (10 == selector) {
		Type type = typeof(SliceData);
		if(null == this.stSliceInfo || !type.IsInstanceOfType(this.stSliceInfo)) {
			if(null == this.stSliceInfo || !type.IsInstanceOfType(this.stSliceInfo)) {
				this.stSliceInfo = TPool.Get<SliceData>(SliceData.CLASS_ID);
			}
		}
		return this.stSliceInfo;
	}
	else if (11 == selector) {
		Type type = typeof(LevelInfo);
		if(null == this.stLevelInfo || !type.IsInstanceOfType(this.stLevelInfo)) {
			if(null == this.stLevelInfo || !type.IsInstanceOfType(this.stLevelInfo)) {
				this.stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
			}
		}
		return this.stLevelInfo;
	}
	else if (12 == selector) {
		Type type = typeof(ShopRedPointInfo);
		if(null == this.stShopRedPointInfo || !type.IsInstanceOfType(this.stShopRedPointInfo)) {
			if(null == this.stShopRedPointInfo || !type.IsInstanceOfType(this.stShopRedPointInfo)) {
				this.stShopRedPointInfo = TPool.Get<ShopRedPointInfo>(ShopRedPointInfo.CLASS_ID);
			}
		}
		return this.stShopRedPointInfo;
	}
	else if (13 == selector) {
		Type type = typeof(AchievementLevel);
		if(null == this.stAchievementLevel || !type.IsInstanceOfType(this.stAchievementLevel)) {
			if(null == this.stAchievementLevel || !type.IsInstanceOfType(this.stAchievementLevel)) {
				this.stAchievementLevel = TPool.Get<AchievementLevel>(AchievementLevel.CLASS_ID);
			}
		}
		return this.stAchievementLevel;
	}
	else if (14 == selector) {
		Type type = typeof(AvatarFrameData);
		if(null == this.stAvatarFrameInfo || !type.IsInstanceOfType(this.stAvatarFrameInfo)) {
			if(null == this.stAvatarFrameInfo || !type.IsInstanceOfType(this.stAvatarFrameInfo)) {
				this.stAvatarFrameInfo = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
			}
		}
		return this.stAvatarFrameInfo;
	}
	else if (15 == selector) {
		Type type = typeof(ItemsPackage);
		if(null == this.stItemsPackage || !type.IsInstanceOfType(this.stItemsPackage)) {
			if(null == this.stItemsPackage || !type.IsInstanceOfType(this.stItemsPackage)) {
				this.stItemsPackage = TPool.Get<ItemsPackage>(ItemsPackage.CLASS_ID);
			}
		}
		return this.stItemsPackage;
	}
	else if (16 == selector) {
		Type type = typeof(BattleItem);
		if(null == this.stBattleItem || !type.IsInstanceOfType(this.stBattleItem)) {
			if(null == this.stBattleItem || !type.IsInstanceOfType(this.stBattleItem)) {
				this.stBattleItem = TPool.Get<BattleItem>(BattleItem.CLASS_ID);
			}
		}
		return this.stBattleItem;
	}
	// Selector 0, negative selectors and selectors above 16 reach this line and leave the slot as
	// it was.
	return null;
}

/// <summary>
/// The result comes from the selected member's own construct, after select has made sure that
/// member exists and has the right type. An unknown selector changes nothing and returns
/// TDR_NO_ERROR.
/// </summary>
public TdrError.ErrorType construct(Int64 selector) {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	tsf4g_csharp_interface tempInterface = select(selector);
	if (null != tempInterface) {
		return tempInterface.construct();
	}
	
	return ret;
}

/// <summary>
/// The array is checked before anything is written. An empty array, or a size of 100 against a
/// 64-byte array, returns TDR_ERR_INVALID_BUFFER_PARAMETER.
/// </summary>
public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
	if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}

	// The write buffer comes from TPool, wraps the caller's array and is limited to size bytes.
	TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

	TdrError.ErrorType ret = pack(selector, ref destBuf, cutVer);
	if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
		// Only on success are buffer and usedSize updated, from the write buffer's start and used
		// count. On any error, both keep the values the caller passed in.
		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
	}

	return ret;
}

/// <summary>
/// Only the selected member is written. The selector itself is not written, so the reader must get
/// it some other way and pass the same value to unpack. An unknown selector writes nothing and
/// returns TDR_NO_ERROR.
/// </summary>
public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, UInt32 cutVer) {
	// Example: cutVer 0 becomes 55, and so does 70. After this replacement cutVer is at least 1,
	// and the members receive the adjusted value.
	if (0==cutVer || CURRVERSION<cutVer) { cutVer = CURRVERSION; }
	if (BASEVERSION > cutVer)
	{ return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	if (1 == selector) {
		// Unlike unpack, pack checks only for null and takes nothing from TPool, so a slot cleared
		// by onRelease yields the null-field error for every selector.
		if (null == this.stGameMoney) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// The same steps repeat for selectors 2 to 16. They are separate ifs, but a selector value
		// matches at most one of them, so at most one member is packed. A member's error is
		// returned unchanged.
		ret = this.stGameMoney.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (2 == selector) {
		if (null == this.stSkinInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stSkinInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (3 == selector) {
		if (null == this.stSkinSliceInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stSkinSliceInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (4 == selector) {
		if (null == this.stGachaInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stGachaInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (5 == selector) {
		if (null == this.stShopGoods) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stShopGoods.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (6 == selector) {
		if (null == this.stGradeInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stGradeInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (7 == selector) {
		if (null == this.stGiftInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stGiftInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (8 == selector) {
		if (null == this.stActItemInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stActItemInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (9 == selector) {
		if (null == this.stAdornInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stAdornInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (10 == selector) {
		if (null == this.stSliceInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stSliceInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (11 == selector) {
		if (null == this.stLevelInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stLevelInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (12 == selector) {
		if (null == this.stShopRedPointInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stShopRedPointInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (13 == selector) {
		if (null == this.stAchievementLevel) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stAchievementLevel.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (14 == selector) {
		if (null == this.stAvatarFrameInfo) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stAvatarFrameInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (15 == selector) {
		if (null == this.stItemsPackage) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stItemsPackage.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	if (16 == selector) {
		if (null == this.stBattleItem) {
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = this.stBattleItem.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	// ret is still TDR_NO_ERROR when no selector matched; otherwise it holds the matched member's
	// success result.
	return ret;
}

/// <summary>
/// The read buffer is built directly over the caller's array, limited to size bytes. usedSize is
/// set whatever the result, so after a failure it reports how far srcBuf had got.
/// </summary>
public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
	if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}

	TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

	TdrError.ErrorType ret = unpack(selector, ref srcBuf, cutVer);
	usedSize = srcBuf.getUsedSize();

	return ret;
}

/// <summary>
/// The selector must be the one used when packing, because nothing in the bytes identifies the
/// member. An unmatched selector reads nothing, leaves the slot alone and returns TDR_NO_ERROR.
/// </summary>
public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf, UInt32 cutVer) {
	if (0==cutVer || CURRVERSION<cutVer) { cutVer = CURRVERSION; }
	if (BASEVERSION > cutVer)
	{ return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	if (1 == selector) {
		// A null member, or one of another kind in the shared slot, is filled from TPool before
		// reading, so unpack never returns the null-field error that pack does.
		if (null == this.stGameMoney || !typeof(GameMoney).IsInstanceOfType(this.stGameMoney)) {
			this.stGameMoney = TPool.Get<GameMoney>(GameMoney.CLASS_ID);
			
		}

		// The member reads with the adjusted cutVer, so data packed at cut version 20 must be
		// unpacked with 20 for both sides to cover the same fields.
		ret = this.stGameMoney.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (2 == selector) {
		if (null == this.stSkinInfo || !typeof(SkinData).IsInstanceOfType(this.stSkinInfo)) {
			this.stSkinInfo = TPool.Get<SkinData>(SkinData.CLASS_ID);
			
		}

		ret = this.stSkinInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (3 == selector) {
		if (null == this.stSkinSliceInfo || !typeof(SkinSliceData).IsInstanceOfType(this.stSkinSliceInfo)) {
			this.stSkinSliceInfo = TPool.Get<SkinSliceData>(SkinSliceData.CLASS_ID);
			
		}

		ret = this.stSkinSliceInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (4 == selector) {
		if (null == this.stGachaInfo || !typeof(GachaInfo).IsInstanceOfType(this.stGachaInfo)) {
			this.stGachaInfo = TPool.Get<GachaInfo>(GachaInfo.CLASS_ID);
			
		}

		ret = this.stGachaInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (5 == selector) {
		if (null == this.stShopGoods || !typeof(ShopGoods).IsInstanceOfType(this.stShopGoods)) {
			this.stShopGoods = TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
			
		}

		ret = this.stShopGoods.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (6 == selector) {
		if (null == this.stGradeInfo || !typeof(GradeInfo).IsInstanceOfType(this.stGradeInfo)) {
			this.stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
			
		}

		ret = this.stGradeInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (7 == selector) {
		if (null == this.stGiftInfo || !typeof(GiftData).IsInstanceOfType(this.stGiftInfo)) {
			this.stGiftInfo = TPool.Get<GiftData>(GiftData.CLASS_ID);
			
		}

		ret = this.stGiftInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (8 == selector) {
		if (null == this.stActItemInfo || !typeof(ActItemData).IsInstanceOfType(this.stActItemInfo)) {
			this.stActItemInfo = TPool.Get<ActItemData>(ActItemData.CLASS_ID);
			
		}

		ret = this.stActItemInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (9 == selector) {
		if (null == this.stAdornInfo || !typeof(AdornData).IsInstanceOfType(this.stAdornInfo)) {
			this.stAdornInfo = TPool.Get<AdornData>(AdornData.CLASS_ID);
			
		}

		ret = this.stAdornInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (10 == selector) {
		if (null == this.stSliceInfo || !typeof(SliceData).IsInstanceOfType(this.stSliceInfo)) {
			this.stSliceInfo = TPool.Get<SliceData>(SliceData.CLASS_ID);
			
		}

		ret = this.stSliceInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (11 == selector) {
		if (null == this.stLevelInfo || !typeof(LevelInfo).IsInstanceOfType(this.stLevelInfo)) {
			this.stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
			
		}

		ret = this.stLevelInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (12 == selector) {
		if (null == this.stShopRedPointInfo || !typeof(ShopRedPointInfo).IsInstanceOfType(this.stShopRedPointInfo)) {
			this.stShopRedPointInfo = TPool.Get<ShopRedPointInfo>(ShopRedPointInfo.CLASS_ID);
			
		}

		ret = this.stShopRedPointInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (13 == selector) {
		if (null == this.stAchievementLevel || !typeof(AchievementLevel).IsInstanceOfType(this.stAchievementLevel)) {
			this.stAchievementLevel = TPool.Get<AchievementLevel>(AchievementLevel.CLASS_ID);
			
		}

		ret = this.stAchievementLevel.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (14 == selector) {
		if (null == this.stAvatarFrameInfo || !typeof(AvatarFrameData).IsInstanceOfType(this.stAvatarFrameInfo)) {
			this.stAvatarFrameInfo = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
			
		}

		ret = this.stAvatarFrameInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (15 == selector) {
		if (null == this.stItemsPackage || !typeof(ItemsPackage).IsInstanceOfType(this.stItemsPackage)) {
			this.stItemsPackage = TPool.Get<ItemsPackage>(ItemsPackage.CLASS_ID);
			
		}

		ret = this.stItemsPackage.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}
	else if (16 == selector) {
		if (null == this.stBattleItem || !typeof(BattleItem).IsInstanceOfType(this.stBattleItem)) {
			this.stBattleItem = TPool.Get<BattleItem>(BattleItem.CLASS_ID);
			
		}

		ret = this.stBattleItem.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	}

	return ret;
}

/// <summary>
/// This has the same shape as the unpack byte-array overload: the same array check, a read buffer
/// over the array, and usedSize set even when load fails.
/// </summary>
public TdrError.ErrorType load(Int64 selector, ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
	if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}

	TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
	TdrError.ErrorType ret = load(selector, ref srcBuf, cutVer);

	usedSize = srcBuf.getUsedSize();
	return ret;
}

/// <summary>
/// load differs from unpack in two ways: it turns off endian handling on srcBuf, and it goes
/// through select, so the member is present and of the right type before the member's own load
/// reads into it.
/// </summary>
public TdrError.ErrorType load(Int64 selector, ref TdrReadBuf srcBuf, UInt32 cutVer) {
	// This call comes before the version check, so it has already changed srcBuf when the method
	// returns early with TDR_ERR_CUTVER_TOO_SMALL.
	srcBuf.disableEndian();
	if (0==cutVer || CURRVERSION<cutVer) { cutVer = CURRVERSION; }
	if (BASEVERSION > cutVer)
	{ return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	tsf4g_csharp_interface tempInterface = select(selector);
	if (null != tempInterface) {
		return tempInterface.load(ref srcBuf, cutVer);
	}
	return ret;
}

/// <summary>
/// The text is copied into buffer even when ret is an error, so the caller receives whatever was
/// produced up to that point.
/// </summary>
public TdrError.ErrorType visualize(Int64 selector, ref string buffer, int indent, char separator) {
	TdrVisualBuf destBuf = new TdrVisualBuf();

	TdrError.ErrorType ret = visualize(selector, ref destBuf, indent,separator);
	buffer = destBuf.getVisualBuf();

	return ret;
}

/// <summary>
/// This goes through select, so asking for a selector other than the kind currently held replaces
/// the slot with an object from TPool and prints that object. No cut version applies here, and an
/// unknown selector prints nothing and returns TDR_NO_ERROR.
/// </summary>
public TdrError.ErrorType visualize(Int64 selector, ref TdrVisualBuf destBuf, int indent, char separator) {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	tsf4g_csharp_interface tempInterface = select(selector);
	if (null != tempInterface) {
		return tempInterface.visualize(ref destBuf, indent, separator);
	}
	return ret;
}

/// <summary>
/// Returns 163, the same value as CLASS_ID.
/// </summary>
public override int getClassId() {
	return AttrData.CLASS_ID;
}

/// <summary>
/// Because every field shares one slot, the first branch finds whatever object is held, releases
/// it, and sets stGameMoney to null. That also makes every later field null, so the remaining
/// fifteen checks find nothing to release.
/// </summary>
protected override void onRelease() {
    if (null != this.stGameMoney) {
	    this.stGameMoney.release();
	    this.stGameMoney = null;
    }
    if (null != this.stSkinInfo) {
	    this.stSkinInfo.release();
	    this.stSkinInfo = null;
    }
    if (null != this.stSkinSliceInfo) {
	    this.stSkinSliceInfo.release();
	    this.stSkinSliceInfo = null;
    }
    if (null != this.stGachaInfo) {
	    this.stGachaInfo.release();
	    this.stGachaInfo = null;
    }
    if (null != this.stShopGoods) {
	    this.stShopGoods.release();
	    this.stShopGoods = null;
    }
    if (null != this.stGradeInfo) {
	    this.stGradeInfo.release();
	    this.stGradeInfo = null;
    }
    if (null != this.stGiftInfo) {
	    this.stGiftInfo.release();
	    this.stGiftInfo = null;
    }
    if (null != this.stActItemInfo) {
	    this.stActItemInfo.release();
	    this.stActItemInfo = null;
    }
    if (null != this.stAdornInfo) {
	    this.stAdornInfo.release();
	    this.stAdornInfo = null;
    }
    if (null != this.stSliceInfo) {
	    this.stSliceInfo.release();
	    this.stSliceInfo = null;
    }
    if (null != this.stLevelInfo) {
	    this.stLevelInfo.release();
	    this.stLevelInfo = null;
    }
    if (null != this.stShopRedPointInfo) {
	    this.stShopRedPointInfo.release();
	    this.stShopRedPointInfo = null;
    }
    if (null != this.stAchievementLevel) {
	    this.stAchievementLevel.release();
	    this.stAchievementLevel = null;
    }
    if (null != this.stAvatarFrameInfo) {
	    this.stAvatarFrameInfo.release();
	    this.stAvatarFrameInfo = null;
    }
    if (null != this.stItemsPackage) {
	    this.stItemsPackage.release();
	    this.stItemsPackage = null;
    }
    if (null != this.stBattleItem) {
	    this.stBattleItem.release();
	    this.stBattleItem = null;
    }
}

/// <summary>
/// Because the fields share one slot, only the first check can find it empty. After that first
/// check fills the slot with a GameMoney, every later field reads that same non-null object, so the
/// other fifteen branches take nothing from TPool, and the slot holds a GameMoney until select or
/// unpack picks another kind.
/// </summary>
protected override void onUse() {
    if (null == this.stGameMoney) {
	    this.stGameMoney = TPool.Get<GameMoney>(GameMoney.CLASS_ID);
    }
    if (null == this.stSkinInfo) {
	    this.stSkinInfo = TPool.Get<SkinData>(SkinData.CLASS_ID);
    }
    if (null == this.stSkinSliceInfo) {
	    this.stSkinSliceInfo = TPool.Get<SkinSliceData>(SkinSliceData.CLASS_ID);
    }
    if (null == this.stGachaInfo) {
	    this.stGachaInfo = TPool.Get<GachaInfo>(GachaInfo.CLASS_ID);
    }
    if (null == this.stShopGoods) {
	    this.stShopGoods = TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
    }
    if (null == this.stGradeInfo) {
	    this.stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
    }
    if (null == this.stGiftInfo) {
	    this.stGiftInfo = TPool.Get<GiftData>(GiftData.CLASS_ID);
    }
    if (null == this.stActItemInfo) {
	    this.stActItemInfo = TPool.Get<ActItemData>(ActItemData.CLASS_ID);
    }
    if (null == this.stAdornInfo) {
	    this.stAdornInfo = TPool.Get<AdornData>(AdornData.CLASS_ID);
    }
    if (null == this.stSliceInfo) {
	    this.stSliceInfo = TPool.Get<SliceData>(SliceData.CLASS_ID);
    }
    if (null == this.stLevelInfo) {
	    this.stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
    }
    if (null == this.stShopRedPointInfo) {
	    this.stShopRedPointInfo = TPool.Get<ShopRedPointInfo>(ShopRedPointInfo.CLASS_ID);
    }
    if (null == this.stAchievementLevel) {
	    this.stAchievementLevel = TPool.Get<AchievementLevel>(AchievementLevel.CLASS_ID);
    }
    if (null == this.stAvatarFrameInfo) {
	    this.stAvatarFrameInfo = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
    }
    if (null == this.stItemsPackage) {
	    this.stItemsPackage = TPool.Get<ItemsPackage>(ItemsPackage.CLASS_ID);
    }
    if (null == this.stBattleItem) {
	    this.stBattleItem = TPool.Get<BattleItem>(BattleItem.CLASS_ID);
    }
}

}
}
