/*
 * Defines the integer codes that protobuf-net messages in PbProtocol use for sharing, the shop,
 * sign-in awards, skills, skins, snake state and sub-activities. Each enum has a ProtoContract
 * that names it in the schema. Each member has a ProtoEnum whose Value is the number written to
 * the wire and whose Name is its schema name, and in every member shown that Value equals the C#
 * constant. Nothing here holds state or logic, so the only coupling is that peers decoding these
 * messages must agree on the same numbers. Several enums bracket their real members with BEG, END
 * or Count markers, and two of them have a member below zero.
 */
namespace PbProtocol
{
  /// <summary>
  /// ShareCase has a negative marker, SC_AllCase at -1, and a gapless run from 0 to 35 that ends in
  /// SC_All. C# default(ShareCase) is 0, so an unset variable reads as SC_Lobby, not as either
  /// "All" member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShareCase")]
  public enum ShareCase
  {
    
    /// <summary>
    /// Protobuf encodes a negative int32 enum value as a ten-byte varint. This -1 therefore costs
    /// ten bytes on the wire, while every other member here, 0 through 35, fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SC_AllCase", Value=-1)]
    SC_AllCase = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Lobby", Value=0)]
    SC_Lobby = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Gameend", Value=1)]
    SC_Gameend = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_PVEGameend", Value=2)]
    SC_PVEGameend = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_NormalGameend", Value=3)]
    SC_NormalGameend = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_TeamRank", Value=4)]
    SC_TeamRank = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_ShareActivity", Value=5)]
    SC_ShareActivity = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_TeamWin", Value=6)]
    SC_TeamWin = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_GradeUp", Value=7)]
    SC_GradeUp = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_TeamMVP", Value=8)]
    SC_TeamMVP = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_ZombieHumanElite", Value=9)]
    SC_ZombieHumanElite = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Zombie", Value=10)]
    SC_Zombie = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_ZombieHuman", Value=11)]
    SC_ZombieHuman = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Shop", Value=12)]
    SC_Shop = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Welfare", Value=13)]
    SC_Welfare = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Patface", Value=14)]
    SC_Patface = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Tutorial", Value=15)]
    SC_Tutorial = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_NormalMVP", Value=16)]
    SC_NormalMVP = 16,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_PandoraRedPacket", Value=17)]
    SC_PandoraRedPacket = 17,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Team2PRank", Value=18)]
    SC_Team2PRank = 18,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Team2PWin", Value=19)]
    SC_Team2PWin = 19,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Team2PMVP", Value=20)]
    SC_Team2PMVP = 20,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_Team2PInvite", Value=21)]
    SC_Team2PInvite = 21,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_TeamInvite", Value=22)]
    SC_TeamInvite = 22,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_GuildMemberInvite", Value=23)]
    SC_GuildMemberInvite = 23,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_FriendHelp", Value=24)]
    SC_FriendHelp = 24,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_AsyncPVP", Value=25)]
    SC_AsyncPVP = 25,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_LSkin", Value=26)]
    SC_LSkin = 26,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_LAcc", Value=27)]
    SC_LAcc = 27,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_CSkin", Value=28)]
    SC_CSkin = 28,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_CAcc", Value=29)]
    SC_CAcc = 29,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_BSkin", Value=30)]
    SC_BSkin = 30,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_BAcc", Value=31)]
    SC_BAcc = 31,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_USkin", Value=32)]
    SC_USkin = 32,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_USkinT", Value=33)]
    SC_USkinT = 33,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SC_NiceMoment", Value=34)]
    SC_NiceMoment = 34,
            
    /// <summary>
    /// Values run without gaps up to this member, so SC_All is one more than the highest specific
    /// case, SC_NiceMoment at 34. A new case cannot take 35 because SC_All holds it, and
    /// renumbering SC_All would change the wire code every peer sees for it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SC_All", Value=35)]
    SC_All = 35
  }
  
  /// <summary>
  /// SharePlat numbers its platforms 0 through 4 and puts SP_All at 10, so codes 5 to 9 have no
  /// member here. C# default(SharePlat) is SP_QQ.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SharePlat")]
  public enum SharePlat
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SP_QQ", Value=0)]
    SP_QQ = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SP_QZone", Value=1)]
    SP_QZone = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SP_WeChat", Value=2)]
    SP_WeChat = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SP_WeChatMoments", Value=3)]
    SP_WeChatMoments = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SP_Facebook", Value=4)]
    SP_Facebook = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SP_All", Value=10)]
    SP_All = 10
  }
  
  /// <summary>
  /// ShareType and ShopTab both use the ST_ prefix. Protobuf schema rules place enum value names in
  /// the scope around the enum, not inside it, so every Name string across both lists must stay
  /// distinct; the current ones are.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShareType")]
  public enum ShareType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ST_Url", Value=0)]
    ST_Url = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_Image", Value=1)]
    ST_Image = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_Invite", Value=2)]
    ST_Invite = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_FriendHelp", Value=3)]
    ST_FriendHelp = 3
  }
  
  /// <summary>
  /// ShopBoxCostType and ShopBoxDrawType are two-member codes with no marker members. Their members
  /// have no prefix, so only the names themselves keep them unique within the package.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopBoxCostType")]
  public enum ShopBoxCostType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ShopBoxCostMoney", Value=0)]
    ShopBoxCostMoney = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ShopBoxCostTicket", Value=1)]
    ShopBoxCostTicket = 1
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ShopBoxDrawType")]
  public enum ShopBoxDrawType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ShopBox1Draw", Value=0)]
    ShopBox1Draw = 0,
            
    /// <summary>
    /// The numeric value is 1 even though the name contains 5. Code that needs the draw count has
    /// to map this member to 5 itself; it cannot read the count from the value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ShopBox5Draw", Value=1)]
    ShopBox5Draw = 1
  }
  
  /// <summary>
  /// SBPT_END equals the number of members before it, which is 2. The half-open range from 0 up to
  /// but not including SBPT_END therefore covers exactly SBPT_SingleDraw and SBPT_MultiDraw.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopBoxPayType")]
  public enum ShopBoxPayType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SBPT_SingleDraw", Value=0)]
    SBPT_SingleDraw = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBPT_MultiDraw", Value=1)]
    SBPT_MultiDraw = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBPT_END", Value=2)]
    SBPT_END = 2
  }
  
  /// <summary>
  /// SBT_BEG at 0 and SBT_END at 7 bracket six real box types valued 1 through 6. A test of value
  /// &gt; SBT_BEG &amp;&amp; value &lt; SBT_END accepts those six and rejects both markers.
  /// default(ShopBoxType) is SBT_BEG, so an unset variable falls outside that range.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopBoxType")]
  public enum ShopBoxType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_BEG", Value=0)]
    SBT_BEG = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_DiamondBox", Value=1)]
    SBT_DiamondBox = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_ActiveBox", Value=2)]
    SBT_ActiveBox = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_HotItemBox", Value=3)]
    SBT_HotItemBox = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_CoinBox", Value=4)]
    SBT_CoinBox = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_FavorableDiamondBox", Value=5)]
    SBT_FavorableDiamondBox = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_FavorableCoinBox", Value=6)]
    SBT_FavorableCoinBox = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SBT_END", Value=7)]
    SBT_END = 7
  }
  
  /// <summary>
  /// This enum uses the same bracket pattern: SGSP_BEG at 0 and SGSP_END at 7 enclose show places 1
  /// through 6, and the default, 0, is the BEG marker.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopGoodShowPlace")]
  public enum ShopGoodShowPlace
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_BEG", Value=0)]
    SGSP_BEG = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_Wardrobe", Value=1)]
    SGSP_Wardrobe = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_Shop", Value=2)]
    SGSP_Shop = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_Hide", Value=3)]
    SGSP_Hide = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_DiamondToTicket", Value=4)]
    SGSP_DiamondToTicket = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_PointToPoint", Value=5)]
    SGSP_PointToPoint = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_DiamondToSpeaker", Value=6)]
    SGSP_DiamondToSpeaker = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGSP_END", Value=7)]
    SGSP_END = 7
  }
  
  /// <summary>
  /// SGT_BEG at 0 and SGT_END at 5 enclose four tags valued 1 through 4. A strict range test
  /// between the two markers admits exactly those four.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopGoodTag")]
  public enum ShopGoodTag
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SGT_BEG", Value=0)]
    SGT_BEG = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGT_LimitTime", Value=1)]
    SGT_LimitTime = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGT_Discount", Value=2)]
    SGT_Discount = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGT_New", Value=3)]
    SGT_New = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGT_Hot", Value=4)]
    SGT_Hot = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SGT_END", Value=5)]
    SGT_END = 5
  }
  
  /// <summary>
  /// A two-value label code. default(ShopLabelType) is SLT_None.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopLabelType")]
  public enum ShopLabelType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SLT_None", Value=0)]
    SLT_None = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SLT_New", Value=1)]
    SLT_New = 1
  }
  
  /// <summary>
  /// Values are sparse: 0, 6, 8, 37 to 44, 58 and 59. For the swing, neck, tail, accessory and dead
  /// pairs, the PURCHASE member is its COMPOND partner plus one, for example 37 then 38. The skin
  /// pair is 6 and 8, so adding one to a compound code gives the wrong member for skins. Casting an
  /// int such as 7 to this enum compiles but yields an unnamed value, and Enum.IsDefined returns
  /// false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopMoneyConsumptionInfo")]
  public enum ShopMoneyConsumptionInfo
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_NONE", Value=0)]
    SMC_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_COMPONDSKIN", Value=6)]
    SMC_COMPONDSKIN = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_PURCHASESKIN", Value=8)]
    SMC_PURCHASESKIN = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_COMPONDSWING", Value=37)]
    SMC_COMPONDSWING = 37,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_PURCHASESWING", Value=38)]
    SMC_PURCHASESWING = 38,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_COMPONDNECK", Value=39)]
    SMC_COMPONDNECK = 39,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_PURCHASENECK", Value=40)]
    SMC_PURCHASENECK = 40,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_COMPONDTAIL", Value=41)]
    SMC_COMPONDTAIL = 41,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_PURCHASETAIL", Value=42)]
    SMC_PURCHASETAIL = 42,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_COMPONDACCE", Value=43)]
    SMC_COMPONDACCE = 43,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_PURCHASEACCE", Value=44)]
    SMC_PURCHASEACCE = 44,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_COMPONDDEAD", Value=58)]
    SMC_COMPONDDEAD = 58,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SMC_PURCHASEDEAD", Value=59)]
    SMC_PURCHASEDEAD = 59
  }
  
  /// <summary>
  /// Quality starts at 1, so no member has the value 0. default(ShopProductQuality), which an
  /// uninitialised C# field holds, is therefore an unnamed value, and Enum.IsDefined rejects it. A
  /// check that compares against the named members will not match it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopProductQuality")]
  public enum ShopProductQuality
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ProductQuality_GREEN", Value=1)]
    ProductQuality_GREEN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ProductQuality_STAR", Value=2)]
    ProductQuality_STAR = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ProductQuality_MOON", Value=3)]
    ProductQuality_MOON = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ProductQuality_SUN", Value=4)]
    ProductQuality_SUN = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ProductQuality_RAINBOW", Value=5)]
    ProductQuality_RAINBOW = 5
  }
  
  /// <summary>
  /// Zero is the NONE case, so default(ShopProductUnlockType) is a named member. GRADE and LEVEL
  /// follow at 1 and 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopProductUnlockType")]
  public enum ShopProductUnlockType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_PRODUCT_UNLOCK_TYPE_NONE", Value=0)]
    SHOP_PRODUCT_UNLOCK_TYPE_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_PRODUCT_UNLOCK_TYPE_GRADE", Value=1)]
    SHOP_PRODUCT_UNLOCK_TYPE_GRADE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_PRODUCT_UNLOCK_TYPE_LEVEL", Value=2)]
    SHOP_PRODUCT_UNLOCK_TYPE_LEVEL = 2
  }
  
  /// <summary>
  /// ShopTab shares the ST_ prefix with ShareType, so new Name strings must stay distinct from both
  /// lists. Some tab names match SGSP_ show-place names, but the numbers are offset by one:
  /// ST_DiamondToTicket is 3 while SGSP_DiamondToTicket is 4. A plain cast between the two enums
  /// therefore lands on a different member; 3 as a ShopGoodShowPlace is SGSP_Hide.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ShopTab")]
  public enum ShopTab
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ST_Default", Value=0)]
    ST_Default = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_HotProduct", Value=1)]
    ST_HotProduct = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_SkinAdorn", Value=2)]
    ST_SkinAdorn = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_DiamondToTicket", Value=3)]
    ST_DiamondToTicket = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_PointToPoint", Value=4)]
    ST_PointToPoint = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_DiamondToSpeaker", Value=5)]
    ST_DiamondToSpeaker = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ST_BattleItem", Value=6)]
    ST_BattleItem = 6
  }
  
  /// <summary>
  /// Members run from 0 through 5, and each Name string is spelled exactly like its C# identifier.
  /// Only Value reaches the binary protobuf wire, while the Name string is what schema-based tools
  /// see. Changing either spelling leaves binary-encoded data readable as long as Value stays the
  /// same.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SignAwardType")]
  public enum SignAwardType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SignAward_Signle", Value=0)]
    SignAward_Signle = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SignAward_GifgBag1", Value=1)]
    SignAward_GifgBag1 = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SignAward_GifgBag2", Value=2)]
    SignAward_GifgBag2 = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SignAward_GifgBag3", Value=3)]
    SignAward_GifgBag3 = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SignAward_GifgBag4", Value=4)]
    SignAward_GifgBag4 = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SignAward_GifgBag5", Value=5)]
    SignAward_GifgBag5 = 5
  }
  
  /// <summary>
  /// SET_BEG at 0 and SET_END at 14 bracket thirteen effect types valued 1 through 13. SET_MAXCOUNT
  /// sits apart at 20, leaving 15 through 19 unnamed. An array sized by SET_MAXCOUNT has six more
  /// slots than one sized by SET_END.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SkillEffectType")]
  public enum SkillEffectType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SET_BEG", Value=0)]
    SET_BEG = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_KeepEnergy", Value=1)]
    SET_KeepEnergy = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_RushConsume", Value=2)]
    SET_RushConsume = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_GrowRate", Value=3)]
    SET_GrowRate = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_GhostCD", Value=4)]
    SET_GhostCD = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_GrowBodyRate", Value=5)]
    SET_GrowBodyRate = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_BronEnergy", Value=6)]
    SET_BronEnergy = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_KillEnnergy", Value=7)]
    SET_KillEnnergy = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_MoveSpeed", Value=8)]
    SET_MoveSpeed = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_AccelerateSpeed", Value=9)]
    SET_AccelerateSpeed = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_SnakeSkillCD", Value=10)]
    SET_SnakeSkillCD = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_MagnetScope", Value=11)]
    SET_MagnetScope = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_SightScope", Value=12)]
    SET_SightScope = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_Sneak", Value=13)]
    SET_Sneak = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_END", Value=14)]
    SET_END = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SET_MAXCOUNT", Value=20)]
    SET_MAXCOUNT = 20
  }
  
  /// <summary>
  /// SG_None is -1, so like ShareCase.SC_AllCase it takes ten bytes on the wire.
  /// default(SkinGetType) is SG_Slice at 0, not SG_None, so any "no source" value must be set to -1
  /// explicitly.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SkinGetType")]
  public enum SkinGetType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SG_None", Value=-1)]
    SG_None = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SG_Slice", Value=0)]
    SG_Slice = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SG_CoinPurchase", Value=1)]
    SG_CoinPurchase = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SG_Activity", Value=2)]
    SG_Activity = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SG_DiamondPurchase", Value=3)]
    SG_DiamondPurchase = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SG_PointPurchase", Value=4)]
    SG_PointPurchase = 4
  }
  
  /// <summary>
  /// SDT_Count equals the number of members before it, which is 3. It can therefore size an array
  /// indexed by the three causes valued 0 through 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SnakeDeadType")]
  public enum SnakeDeadType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SDT_Normal", Value=0)]
    SDT_Normal = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SDT_KillByAI", Value=1)]
    SDT_KillByAI = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SDT_KillByMapEdge", Value=2)]
    SDT_KillByMapEdge = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SDT_Count", Value=3)]
    SDT_Count = 3
  }
  
  /// <summary>
  /// A two-state code whose default, 0, is SSS_Unavailable.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SnakeSkillState")]
  public enum SnakeSkillState
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SSS_Unavailable", Value=0)]
    SSS_Unavailable = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SSS_Available", Value=1)]
    SSS_Available = 1
  }
  
  /// <summary>
  /// SST_Count is 6, the number of skill types before it, which are valued 0 through 5. Unlike the
  /// BEG/END enums, the first real member sits at 0, so default(SnakeSkillType) is SST_Accelerate
  /// and not a marker.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SnakeSkillType")]
  public enum SnakeSkillType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Accelerate", Value=0)]
    SST_Accelerate = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Pause", Value=1)]
    SST_Pause = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Invisiable", Value=2)]
    SST_Invisiable = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Tracing", Value=3)]
    SST_Tracing = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Scout", Value=4)]
    SST_Scout = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Bomb", Value=5)]
    SST_Bomb = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SST_Count", Value=6)]
    SST_Count = 6
  }
  
  /// <summary>
  /// Class codes 1 through 7 follow SAC_Class_Null at 0, so default(SubActivityClass) is the null
  /// class.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SubActivityClass")]
  public enum SubActivityClass
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_Null", Value=0)]
    SAC_Class_Null = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_NewPlayer", Value=1)]
    SAC_Class_NewPlayer = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_LongTerm", Value=2)]
    SAC_Class_LongTerm = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_ShortTerm", Value=3)]
    SAC_Class_ShortTerm = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_Daily", Value=4)]
    SAC_Class_Daily = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_Weekly", Value=5)]
    SAC_Class_Weekly = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_Weekend", Value=6)]
    SAC_Class_Weekend = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAC_Class_Egg", Value=7)]
    SAC_Class_Egg = 7
  }
  
  /// <summary>
  /// SADT_BEG at 0 and SADT_END at 2 bracket a single data type, SADT_Counter at 1. A strict range
  /// test between the markers admits only that member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SubActivityDataType")]
  public enum SubActivityDataType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SADT_BEG", Value=0)]
    SADT_BEG = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SADT_Counter", Value=1)]
    SADT_Counter = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SADT_END", Value=2)]
    SADT_END = 2
  }
  
  /// <summary>
  /// Four status codes valued 0 through 3. default(SubActivityStatus) is SAS_NotOpen, so an unset
  /// status reads as that member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SubActivityStatus")]
  public enum SubActivityStatus
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SAS_NotOpen", Value=0)]
    SAS_NotOpen = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAS_InProgress", Value=1)]
    SAS_InProgress = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAS_Reward", Value=2)]
    SAS_Reward = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAS_Finish", Value=3)]
    SAS_Finish = 3
  }
  
}
