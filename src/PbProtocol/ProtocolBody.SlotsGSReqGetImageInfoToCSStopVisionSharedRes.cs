/*
 * Adds optional payload slots to the ProtocolBody envelope, each holding one request, response,
 * notification or config message for protobuf-net to serialize under a fixed field number. Each
 * slot is a private field that starts at null, behind a property that only reads or writes that
 * field. On write, slots holding an instance are emitted as length-prefixed sub-messages and null
 * slots are left out. On read, each number present fills its slot and every other slot keeps its
 * null initializer. Nothing here stops several slots from being set at once or requires any to be
 * set, so choosing and null-checking the right slot is up to the calling code.
 */
namespace PbProtocol {
    public partial class ProtocolBody : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Starts null, so a newly constructed ProtocolBody carries none of these payloads until a
        /// caller assigns one. While it stays null, the serializer writes nothing for this slot.
        /// </summary>
        private GSReqGetImageInfo __GSReqGetImageInfo = null;
        /// <summary>
        /// With field number 178 and DataFormat.Default, this slot goes on the wire as a
        /// length-delimited entry. The key is (178 &lt;&lt; 3) | 2 = 1426, written as the varint
        /// bytes 0x92 0x0B and followed by the sub-message length and bytes. Because IsRequired is
        /// false, a body without this number still deserializes without error and leaves the slot
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"GSReqGetImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqGetImageInfo GSReqGetImageInfo
        {
            // Returns the stored reference itself, so changes made through the returned object
            // alter what this body will serialize.
            get { return __GSReqGetImageInfo; }
            // Accepts null, which clears the slot. No validation runs, and assigning here leaves
            // every other slot on the body as it was.
            set { __GSReqGetImageInfo = value; }
        }

        private GSResGetImageInfo __GSResGetImageInfo = null;
        /// <summary>
        /// Binary decoding matches members by number only. Tag 179 gives key 1434, the bytes 0x9A
        /// 0x0B, so renumbering it breaks decoding for any peer that still uses 179.
        /// </summary>
        [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"GSResGetImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSResGetImageInfo GSResGetImageInfo
        {
            get { return __GSResGetImageInfo; }
            set { __GSResGetImageInfo = value; }
        }

        private GSReqGetUncheckImageInfo __GSReqGetUncheckImageInfo = null;
        /// <summary>
        /// Tag 182 gives key 1458, the varint bytes 0xB2 0x0B. The Name string has no part in that
        /// key, so changing Name keeps binary data compatible while changing the number does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"GSReqGetUncheckImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqGetUncheckImageInfo GSReqGetUncheckImageInfo
        {
            get { return __GSReqGetUncheckImageInfo; }
            set { __GSReqGetUncheckImageInfo = value; }
        }

        private GSResGetUnckeckImageInfo __GSResGetUnckeckImageInfo = null;
        /// <summary>
        /// The type, the property and the Name string all use the spelling
        /// GSResGetUnckeckImageInfo. Anything that looks this field up by name must match that text
        /// exactly, while binary decoding only uses tag 183.
        /// </summary>
        [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"GSResGetUnckeckImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSResGetUnckeckImageInfo GSResGetUnckeckImageInfo
        {
            get { return __GSResGetUnckeckImageInfo; }
            set { __GSResGetUnckeckImageInfo = value; }
        }

        /// <summary>
        /// An instance assigned here with no fields set still serializes as the tag-184 key plus a
        /// zero length byte. The reader therefore rebuilds a non-null empty object, and only null
        /// leaves the tag out entirely.
        /// </summary>
        private GSUnckeckImageInfoNotiry __GSUnckeckImageInfoNotiry = null;
        [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"GSUnckeckImageInfoNotiry", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSUnckeckImageInfoNotiry GSUnckeckImageInfoNotiry
        {
            get { return __GSUnckeckImageInfoNotiry; }
            set { __GSUnckeckImageInfoNotiry = value; }
        }

        private GSReqReportUncheckImageResult __GSReqReportUncheckImageResult = null;
        /// <summary>
        /// If an incoming stream holds tag 185 twice, protobuf reading merges the second
        /// sub-message into the object built for the first instead of replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"GSReqReportUncheckImageResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqReportUncheckImageResult GSReqReportUncheckImageResult
        {
            get { return __GSReqReportUncheckImageResult; }
            set { __GSReqReportUncheckImageResult = value; }
        }

        private GSResReportUncheckImageResult __GSResReportUncheckImageResult = null;
        /// <summary>
        /// DefaultValue(null) matches the field initializer. The declared default and the value a
        /// reader sees when tag 186 is missing therefore agree, which would stop being true if only
        /// one of the two were changed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"GSResReportUncheckImageResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSResReportUncheckImageResult GSResReportUncheckImageResult
        {
            get { return __GSResReportUncheckImageResult; }
            set { __GSResReportUncheckImageResult = value; }
        }

        private GSNotifyClientConfInfo __GSNotifyClientConfInfo = null;
        /// <summary>
        /// Field numbers here are not in declaration order: this slot at 117 comes after 178
        /// through 186. Order in the class has no effect on the wire, but each number must be
        /// unique across all ProtocolBody members, and protobuf-net rejects a duplicate when it
        /// builds the type model.
        /// </summary>
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"GSNotifyClientConfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSNotifyClientConfInfo GSNotifyClientConfInfo
        {
            get { return __GSNotifyClientConfInfo; }
            set { __GSNotifyClientConfInfo = value; }
        }

        private GSNotifyAppleViewJumpInfo __GSNotifyAppleViewJumpInfo = null;
        /// <summary>
        /// Tag 169 gives key 1354, which is 10 × 128 + 74, so the bytes are 0xCA 0x0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"GSNotifyAppleViewJumpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSNotifyAppleViewJumpInfo GSNotifyAppleViewJumpInfo
        {
            get { return __GSNotifyAppleViewJumpInfo; }
            set { __GSNotifyAppleViewJumpInfo = value; }
        }

        private GSNotifyRankConfInfo __GSNotifyRankConfInfo = null;
        /// <summary>
        /// Tag 118 sits between 117 and 119, but its slot is declared after the one at 169. The
        /// wire key is 946, the bytes 0xB2 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"GSNotifyRankConfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSNotifyRankConfInfo GSNotifyRankConfInfo
        {
            get { return __GSNotifyRankConfInfo; }
            set { __GSNotifyRankConfInfo = value; }
        }

        private CSHeartBeatReq __CSHeartBeatReq = null;
        /// <summary>
        /// At 116, this is the lowest number in the file. Its key 930 (0xA2 0x07) still takes two
        /// bytes, as every tag from 16 through 2047 does, so no slot here gets a one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"CSHeartBeatReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSHeartBeatReq CSHeartBeatReq
        {
            get { return __CSHeartBeatReq; }
            set { __CSHeartBeatReq = value; }
        }

        private CSHeartBeatRes __CSHeartBeatRes = null;
        /// <summary>
        /// Tag 119 gives key 954, the bytes 0xBA 0x07. When present, this payload arrives as its
        /// own sub-message alongside any other slot the sender filled.
        /// </summary>
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"CSHeartBeatRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSHeartBeatRes CSHeartBeatRes
        {
            get { return __CSHeartBeatRes; }
            set { __CSHeartBeatRes = value; }
        }

        private GSReqBindingCheck __GSReqBindingCheck = null;
        /// <summary>
        /// Tags 120 and 121 are adjacent numbers for a GSReq and GSRsp pair. The keys are 962 (0xC2
        /// 0x07) and 970 (0xCA 0x07).
        /// </summary>
        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"GSReqBindingCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqBindingCheck GSReqBindingCheck
        {
            get { return __GSReqBindingCheck; }
            set { __GSReqBindingCheck = value; }
        }

        private GSRspBindingCheck __GSRspBindingCheck = null;
        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"GSRspBindingCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspBindingCheck GSRspBindingCheck
        {
            get { return __GSRspBindingCheck; }
            set { __GSRspBindingCheck = value; }
        }

        private GSPVEInfoNotify __GSPVEInfoNotify = null;
        /// <summary>
        /// Tag 137 gives key 1098, the bytes 0xCA 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"GSPVEInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSPVEInfoNotify GSPVEInfoNotify
        {
            get { return __GSPVEInfoNotify; }
            set { __GSPVEInfoNotify = value; }
        }

        /// <summary>
        /// The field, property and Name string say GSSkinCfgNotify, but the type is
        /// GSSkinCfgInfoNtf. Schema output therefore lists a field called GSSkinCfgNotify of type
        /// GSSkinCfgInfoNtf, and name-based lookups must use the property spelling.
        /// </summary>
        private GSSkinCfgInfoNtf __GSSkinCfgNotify = null;
        [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"GSSkinCfgNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSkinCfgInfoNtf GSSkinCfgNotify
        {
            get { return __GSSkinCfgNotify; }
            set { __GSSkinCfgNotify = value; }
        }

        private GSSkinSliceCfgInfoNtf __GSSkinSliceCfgNotify = null;
        /// <summary>
        /// The property and Name here are GSSkinSliceCfgNotify, while the type is
        /// GSSkinSliceCfgInfoNtf. Tag 139 gives key 1114, the bytes 0xDA 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"GSSkinSliceCfgNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSkinSliceCfgInfoNtf GSSkinSliceCfgNotify
        {
            get { return __GSSkinSliceCfgNotify; }
            set { __GSSkinSliceCfgNotify = value; }
        }

        private GSAdornCfgInfoNtf __GSAdornCfgInfoNtf = null;
        /// <summary>
        /// Tag 217 gives key 1738, which is 13 × 128 + 74, so the bytes are 0xCA 0x0D. Unlike the
        /// two slots above, this slot uses the same string for its property, Name and type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"GSAdornCfgInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSAdornCfgInfoNtf GSAdornCfgInfoNtf
        {
            get { return __GSAdornCfgInfoNtf; }
            set { __GSAdornCfgInfoNtf = value; }
        }

        private GSSliceCfgInfoNtf __GSSliceCfgInfoNtf = null;
        /// <summary>
        /// Tag 218 gives key 1746, the bytes 0xD2 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"GSSliceCfgInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSSliceCfgInfoNtf GSSliceCfgInfoNtf
        {
            get { return __GSSliceCfgInfoNtf; }
            set { __GSSliceCfgInfoNtf = value; }
        }

        private GSAvatarFrameCfgNtf __GSAvatarFrameCfgNtf = null;
        /// <summary>
        /// Tag 269 gives key 2154, which is 16 × 128 + 106. The first byte is 106 with the
        /// continuation bit set (0xEA) and the second is 16 (0x10).
        /// </summary>
        [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"GSAvatarFrameCfgNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSAvatarFrameCfgNtf GSAvatarFrameCfgNtf
        {
            get { return __GSAvatarFrameCfgNtf; }
            set { __GSAvatarFrameCfgNtf = value; }
        }

        private GSReqChangeSkin __GSReqChangeSkin = null;
        /// <summary>
        /// Tags 140 and 141 pair GSReqChangeSkin with GSRspChangeSkin. Nothing in this class links
        /// them, so a reply is only matched to its request by whatever code reads these slots.
        /// </summary>
        [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"GSReqChangeSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqChangeSkin GSReqChangeSkin
        {
            get { return __GSReqChangeSkin; }
            set { __GSReqChangeSkin = value; }
        }

        private GSRspChangeSkin __GSRspChangeSkin = null;
        [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"GSRspChangeSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspChangeSkin GSRspChangeSkin
        {
            get { return __GSRspChangeSkin; }
            set { __GSRspChangeSkin = value; }
        }

        private GSReqPurchaseSkin __GSReqPurchaseSkin = null;
        /// <summary>
        /// Tag 142 gives key 1138, the bytes 0xF2 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"GSReqPurchaseSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqPurchaseSkin GSReqPurchaseSkin
        {
            get { return __GSReqPurchaseSkin; }
            set { __GSReqPurchaseSkin = value; }
        }

        private GSRspPurchaseSkin __GSRspPurchaseSkin = null;
        [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"GSRspPurchaseSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspPurchaseSkin GSRspPurchaseSkin
        {
            get { return __GSRspPurchaseSkin; }
            set { __GSRspPurchaseSkin = value; }
        }

        private GSReqComposeSkin __GSReqComposeSkin = null;
        /// <summary>
        /// Tag 144 gives key 1154. That is 9 × 128 + 2, so the bytes are 0x82 0x09.
        /// </summary>
        [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"GSReqComposeSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqComposeSkin GSReqComposeSkin
        {
            get { return __GSReqComposeSkin; }
            set { __GSReqComposeSkin = value; }
        }

        private GSRspComposeSkin __GSRspComposeSkin = null;
        [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"GSRspComposeSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspComposeSkin GSRspComposeSkin
        {
            get { return __GSRspComposeSkin; }
            set { __GSRspComposeSkin = value; }
        }

        private GSReqLevelUpSkin __GSReqLevelUpSkin = null;
        /// <summary>
        /// Tags 146 and 147 finish the run from 140 to 147, with consecutive GSReq and GSRsp
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"GSReqLevelUpSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqLevelUpSkin GSReqLevelUpSkin
        {
            get { return __GSReqLevelUpSkin; }
            set { __GSReqLevelUpSkin = value; }
        }

        private GSRspLevelUpSkin __GSRspLevelUpSkin = null;
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"GSRspLevelUpSkin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspLevelUpSkin GSRspLevelUpSkin
        {
            get { return __GSRspLevelUpSkin; }
            set { __GSRspLevelUpSkin = value; }
        }

        private GSReqChangeAdorn __GSReqChangeAdorn = null;
        /// <summary>
        /// Tag 219 gives key 1754, the bytes 0xDA 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"GSReqChangeAdorn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqChangeAdorn GSReqChangeAdorn
        {
            get { return __GSReqChangeAdorn; }
            set { __GSReqChangeAdorn = value; }
        }

        private GSRspChangeAdorn __GSRspChangeAdorn = null;
        [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"GSRspChangeAdorn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspChangeAdorn GSRspChangeAdorn
        {
            get { return __GSRspChangeAdorn; }
            set { __GSRspChangeAdorn = value; }
        }

        private GSReqChangeNickName __GSReqChangeNickName = null;
        /// <summary>
        /// Tag 8220 gives key 65762, the varint bytes 0xE2 0x81 0x04. Tags from 2048 through 262143
        /// need a three-byte key, so each slot from 8220 to 8224 costs one byte more than the slots
        /// numbered 116 to 271.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8220, IsRequired = false, Name=@"GSReqChangeNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqChangeNickName GSReqChangeNickName
        {
            get { return __GSReqChangeNickName; }
            set { __GSReqChangeNickName = value; }
        }

        private GSRspChangeNickName __GSRspChangeNickName = null;
        /// <summary>
        /// Tag 8221 gives key 65770. That is 513 × 128 + 106, so the bytes are 0xEA 0x81 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8221, IsRequired = false, Name=@"GSRspChangeNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspChangeNickName GSRspChangeNickName
        {
            get { return __GSRspChangeNickName; }
            set { __GSRspChangeNickName = value; }
        }

        private GSReqBoundTips __GSReqBoundTips = null;
        [global::ProtoBuf.ProtoMember(8222, IsRequired = false, Name=@"GSReqBoundTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqBoundTips GSReqBoundTips
        {
            get { return __GSReqBoundTips; }
            set { __GSReqBoundTips = value; }
        }

        private GSRspBoundTips __GSRspBoundTips = null;
        [global::ProtoBuf.ProtoMember(8223, IsRequired = false, Name=@"GSRspBoundTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspBoundTips GSRspBoundTips
        {
            get { return __GSRspBoundTips; }
            set { __GSRspBoundTips = value; }
        }

        private GSGachaConfInfo __GSGachaConfInfo = null;
        /// <summary>
        /// Tag 8224 gives key 65794, which is 514 × 128 + 2, so the bytes are 0x82 0x82 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8224, IsRequired = false, Name=@"GSGachaConfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGachaConfInfo GSGachaConfInfo
        {
            get { return __GSGachaConfInfo; }
            set { __GSGachaConfInfo = value; }
        }

        private GSReqClearShopRedPoint __GSReqClearShopRedPoint = null;
        /// <summary>
        /// Tag 224 gives key 1794, which is 14 × 128 + 2, so the bytes are 0x82 0x0E.
        /// </summary>
        [global::ProtoBuf.ProtoMember(224, IsRequired = false, Name=@"GSReqClearShopRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqClearShopRedPoint GSReqClearShopRedPoint
        {
            get { return __GSReqClearShopRedPoint; }
            set { __GSReqClearShopRedPoint = value; }
        }

        private GSRspClearShopRedPoint __GSRspClearShopRedPoint = null;
        [global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"GSRspClearShopRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspClearShopRedPoint GSRspClearShopRedPoint
        {
            get { return __GSRspClearShopRedPoint; }
            set { __GSRspClearShopRedPoint = value; }
        }

        private GSReqChangeAvatarFrame __GSReqChangeAvatarFrame = null;
        /// <summary>
        /// Tag 270 is adjacent to 269, but its slot is declared much further down. The key is 2162,
        /// the bytes 0xF2 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"GSReqChangeAvatarFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqChangeAvatarFrame GSReqChangeAvatarFrame
        {
            get { return __GSReqChangeAvatarFrame; }
            set { __GSReqChangeAvatarFrame = value; }
        }

        private GSRspChangeAvatarFrame __GSRspChangeAvatarFrame = null;
        [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"GSRspChangeAvatarFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspChangeAvatarFrame GSRspChangeAvatarFrame
        {
            get { return __GSRspChangeAvatarFrame; }
            set { __GSRspChangeAvatarFrame = value; }
        }

        private GSReqOpenQQMember __GSReqOpenQQMember = null;
        /// <summary>
        /// Tag 227 gives key 1818. That is 14 × 128 + 26, so the bytes are 0x9A 0x0E.
        /// </summary>
        [global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"GSReqOpenQQMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqOpenQQMember GSReqOpenQQMember
        {
            get { return __GSReqOpenQQMember; }
            set { __GSReqOpenQQMember = value; }
        }

        private GSRspOpenQQMember __GSRspOpenQQMember = null;
        [global::ProtoBuf.ProtoMember(228, IsRequired = false, Name=@"GSRspOpenQQMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspOpenQQMember GSRspOpenQQMember
        {
            get { return __GSRspOpenQQMember; }
            set { __GSRspOpenQQMember = value; }
        }

        private CSReqRewardMode __CSReqRewardMode = null;
        /// <summary>
        /// Tag 236 gives key 1890, the bytes 0xE2 0x0E.
        /// </summary>
        [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"CSReqRewardMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReqRewardMode CSReqRewardMode
        {
            get { return __CSReqRewardMode; }
            set { __CSReqRewardMode = value; }
        }

        private CSRspRewardMode __CSRspRewardMode = null;
        [global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"CSRspRewardMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRspRewardMode CSRspRewardMode
        {
            get { return __CSRspRewardMode; }
            set { __CSRspRewardMode = value; }
        }

        private CSRewardModeMatchInfo __CSRewardModeMatchInfo = null;
        /// <summary>
        /// Tag 238 gives key 1906, the bytes 0xF2 0x0E.
        /// </summary>
        [global::ProtoBuf.ProtoMember(238, IsRequired = false, Name=@"CSRewardModeMatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRewardModeMatchInfo CSRewardModeMatchInfo
        {
            get { return __CSRewardModeMatchInfo; }
            set { __CSRewardModeMatchInfo = value; }
        }

        private CSReqReportRewardModeInfo __CSReqReportRewardModeInfo = null;
        /// <summary>
        /// This slot is declared between 238 and 239 but uses tag 242. The key is 1938, which is 15
        /// × 128 + 18, so the bytes are 0x92 0x0F.
        /// </summary>
        [global::ProtoBuf.ProtoMember(242, IsRequired = false, Name=@"CSReqReportRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReqReportRewardModeInfo CSReqReportRewardModeInfo
        {
            get { return __CSReqReportRewardModeInfo; }
            set { __CSReqReportRewardModeInfo = value; }
        }

        private CSRewardModeBattleInfoNtf __CSRewardModeBattleInfoNtf = null;
        /// <summary>
        /// Tag 239 gives key 1914, the bytes 0xFA 0x0E.
        /// </summary>
        [global::ProtoBuf.ProtoMember(239, IsRequired = false, Name=@"CSRewardModeBattleInfoNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRewardModeBattleInfoNtf CSRewardModeBattleInfoNtf
        {
            get { return __CSRewardModeBattleInfoNtf; }
            set { __CSRewardModeBattleInfoNtf = value; }
        }

        private SSRewardModeMatchInfo __SSRewardModeMatchInfo = null;
        /// <summary>
        /// Tags 28131 to 28144 avoid the block 19000 to 19999, which the protobuf format reserves
        /// for its own use. A new number must also avoid that block and stay at or below 536870911.
        /// Tag 28131 gives key 225050, the bytes 0x9A 0xDE 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28131, IsRequired = false, Name=@"SSRewardModeMatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSRewardModeMatchInfo SSRewardModeMatchInfo
        {
            get { return __SSRewardModeMatchInfo; }
            set { __SSRewardModeMatchInfo = value; }
        }

        private SSZoneGetFlowerRank __SSZoneGetFlowerRank = null;
        /// <summary>
        /// Tag 28142 gives key 225138. That is 1758 × 128 + 114, so the bytes are 0xF2 0xDE 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28142, IsRequired = false, Name=@"SSZoneGetFlowerRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSZoneGetFlowerRank SSZoneGetFlowerRank
        {
            get { return __SSZoneGetFlowerRank; }
            set { __SSZoneGetFlowerRank = value; }
        }

        private SSZoneGetFlowerRankRsp __SSZoneGetFlowerRankRsp = null;
        [global::ProtoBuf.ProtoMember(28143, IsRequired = false, Name=@"SSZoneGetFlowerRankRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSZoneGetFlowerRankRsp SSZoneGetFlowerRankRsp
        {
            get { return __SSZoneGetFlowerRankRsp; }
            set { __SSZoneGetFlowerRankRsp = value; }
        }

        private SSZoneUpdateFlowerRank __SSZoneUpdateFlowerRank = null;
        /// <summary>
        /// Tag 28144 gives key 225154, which is 1759 × 128 + 2, so the bytes are 0x82 0xDF 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28144, IsRequired = false, Name=@"SSZoneUpdateFlowerRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSZoneUpdateFlowerRank SSZoneUpdateFlowerRank
        {
            get { return __SSZoneUpdateFlowerRank; }
            set { __SSZoneUpdateFlowerRank = value; }
        }

        private SSReqReportRewardModeInfo __SSReqReportRewardModeInfo = null;
        /// <summary>
        /// Tag 28136 gives key 225090, the bytes 0xC2 0xDE 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28136, IsRequired = false, Name=@"SSReqReportRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSReqReportRewardModeInfo SSReqReportRewardModeInfo
        {
            get { return __SSReqReportRewardModeInfo; }
            set { __SSReqReportRewardModeInfo = value; }
        }

        private CSRewardModeResultStatusReport __CSRewardModeResultStatusReport = null;
        /// <summary>
        /// Tag 245 gives key 1962. That is 15 × 128 + 42, so the bytes are 0xAA 0x0F.
        /// </summary>
        [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name=@"CSRewardModeResultStatusReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRewardModeResultStatusReport CSRewardModeResultStatusReport
        {
            get { return __CSRewardModeResultStatusReport; }
            set { __CSRewardModeResultStatusReport = value; }
        }

        private SSRewardModeRankInfo __SSRewardModeRankInfo = null;
        /// <summary>
        /// Tag 28137 gives key 225098, the bytes 0xCA 0xDE 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28137, IsRequired = false, Name=@"SSRewardModeRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSRewardModeRankInfo SSRewardModeRankInfo
        {
            get { return __SSRewardModeRankInfo; }
            set { __SSRewardModeRankInfo = value; }
        }

        private CSReqRewardInfo __CSReqRewardInfo = null;
        /// <summary>
        /// Tag 246 gives key 1970, the bytes 0xB2 0x0F.
        /// </summary>
        [global::ProtoBuf.ProtoMember(246, IsRequired = false, Name=@"CSReqRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReqRewardInfo CSReqRewardInfo
        {
            get { return __CSReqRewardInfo; }
            set { __CSReqRewardInfo = value; }
        }

        private CSRspRewardInfo __CSRspRewardInfo = null;
        [global::ProtoBuf.ProtoMember(247, IsRequired = false, Name=@"CSRspRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRspRewardInfo CSRspRewardInfo
        {
            get { return __CSRspRewardInfo; }
            set { __CSRspRewardInfo = value; }
        }

        private CSRewardModeInfo __CSRewardModeInfo = null;
        /// <summary>
        /// Tag 248 gives key 1986, which is 15 × 128 + 66, so the bytes are 0xC2 0x0F.
        /// </summary>
        [global::ProtoBuf.ProtoMember(248, IsRequired = false, Name=@"CSRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSRewardModeInfo CSRewardModeInfo
        {
            get { return __CSRewardModeInfo; }
            set { __CSRewardModeInfo = value; }
        }

        private SSRewardResultStatusReport __SSRewardResultStatusReport = null;
        /// <summary>
        /// Tag 28138 gives key 225106, the bytes 0xD2 0xDE 0x0D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28138, IsRequired = false, Name=@"SSRewardResultStatusReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SSRewardResultStatusReport SSRewardResultStatusReport
        {
            get { return __SSRewardResultStatusReport; }
            set { __SSRewardResultStatusReport = value; }
        }

        private CSReqVoipAuthInfo __CSReqVoipAuthInfo = null;
        /// <summary>
        /// Tag 257 gives key 2058, which is 16 × 128 + 10, so the bytes are 0x8A 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"CSReqVoipAuthInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReqVoipAuthInfo CSReqVoipAuthInfo
        {
            get { return __CSReqVoipAuthInfo; }
            set { __CSReqVoipAuthInfo = value; }
        }

        private GSRspVoipAuthInfo __GSRspVoipAuthInfo = null;
        [global::ProtoBuf.ProtoMember(258, IsRequired = false, Name=@"GSRspVoipAuthInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspVoipAuthInfo GSRspVoipAuthInfo
        {
            get { return __GSRspVoipAuthInfo; }
            set { __GSRspVoipAuthInfo = value; }
        }

        private GSVoipAuthInfoNotify __GSVoipAuthInfoNotify = null;
        /// <summary>
        /// Tag 259 gives key 2074, the bytes 0x9A 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"GSVoipAuthInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSVoipAuthInfoNotify GSVoipAuthInfoNotify
        {
            get { return __GSVoipAuthInfoNotify; }
            set { __GSVoipAuthInfoNotify = value; }
        }

        private GSReqReportOfflineVoiceId __GSReqReportOfflineVoiceId = null;
        /// <summary>
        /// Tag 260 gives key 2082, the bytes 0xA2 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"GSReqReportOfflineVoiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqReportOfflineVoiceId GSReqReportOfflineVoiceId
        {
            get { return __GSReqReportOfflineVoiceId; }
            set { __GSReqReportOfflineVoiceId = value; }
        }

        private GSRspReportOfflineVoiceId __GSRspReportOfflineVoiceId = null;
        [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"GSRspReportOfflineVoiceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspReportOfflineVoiceId GSRspReportOfflineVoiceId
        {
            get { return __GSRspReportOfflineVoiceId; }
            set { __GSRspReportOfflineVoiceId = value; }
        }

        private GSReqListenOfflineVoice __GSReqListenOfflineVoice = null;
        /// <summary>
        /// Tag 267 gives key 2138. That is 16 × 128 + 90, so the bytes are 0xDA 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"GSReqListenOfflineVoice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqListenOfflineVoice GSReqListenOfflineVoice
        {
            get { return __GSReqListenOfflineVoice; }
            set { __GSReqListenOfflineVoice = value; }
        }

        private GSRspListenOfflineVoice __GSRspListenOfflineVoice = null;
        [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"GSRspListenOfflineVoice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspListenOfflineVoice GSRspListenOfflineVoice
        {
            get { return __GSRspListenOfflineVoice; }
            set { __GSRspListenOfflineVoice = value; }
        }

        private GSReqChangeSigniture __GSReqChangeSigniture = null;
        /// <summary>
        /// Tag 265 gives key 2122, the bytes 0xCA 0x10. The Name string spells the field
        /// GSReqChangeSigniture, and name-based lookups must use that text as written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"GSReqChangeSigniture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSReqChangeSigniture GSReqChangeSigniture
        {
            get { return __GSReqChangeSigniture; }
            set { __GSReqChangeSigniture = value; }
        }

        private GSRspChangeSigniture __GSRspChangeSigniture = null;
        [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"GSRspChangeSigniture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspChangeSigniture GSRspChangeSigniture
        {
            get { return __GSRspChangeSigniture; }
            set { __GSRspChangeSigniture = value; }
        }

        private CSReqGetFlowerRank __CSReqGetFlowerRank = null;
        /// <summary>
        /// Tag 262 gives key 2098, the bytes 0xB2 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"CSReqGetFlowerRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSReqGetFlowerRank CSReqGetFlowerRank
        {
            get { return __CSReqGetFlowerRank; }
            set { __CSReqGetFlowerRank = value; }
        }

        private GSRspGetFlowerRank __GSRspGetFlowerRank = null;
        [global::ProtoBuf.ProtoMember(263, IsRequired = false, Name=@"GSRspGetFlowerRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSRspGetFlowerRank GSRspGetFlowerRank
        {
            get { return __GSRspGetFlowerRank; }
            set { __GSRspGetFlowerRank = value; }
        }

        private GSFlowerRankInfoNotify __GSFlowerRankInfoNotify = null;
        /// <summary>
        /// Tag 264 gives key 2114, the bytes 0xC2 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(264, IsRequired = false, Name=@"GSFlowerRankInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSFlowerRankInfoNotify GSFlowerRankInfoNotify
        {
            get { return __GSFlowerRankInfoNotify; }
            set { __GSFlowerRankInfoNotify = value; }
        }

        private SkillEffectConf __SkillEffectConf = null;
        /// <summary>
        /// Tag 156 gives key 1250, which is 9 × 128 + 98, so the bytes are 0xE2 0x09.
        /// </summary>
        [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"SkillEffectConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SkillEffectConf SkillEffectConf
        {
            get { return __SkillEffectConf; }
            set { __SkillEffectConf = value; }
        }

        private GSGMCmdReq __GSGMCmdReq = null;
        /// <summary>
        /// Tag 8016 gives key 64130. That is 501 × 128 + 2, so the bytes are 0x82 0xF5 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8016, IsRequired = false, Name=@"GSGMCmdReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGMCmdReq GSGMCmdReq
        {
            get { return __GSGMCmdReq; }
            set { __GSGMCmdReq = value; }
        }

        private GSGMCmdRes __GSGMCmdRes = null;
        /// <summary>
        /// Tag 8017 gives key 64138, the bytes 0x8A 0xF5 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8017, IsRequired = false, Name=@"GSGMCmdRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSGMCmdRes GSGMCmdRes
        {
            get { return __GSGMCmdRes; }
            set { __GSGMCmdRes = value; }
        }

        private CSStopVisionSharedReq __CSStopVisionSharedReq = null;
        /// <summary>
        /// Tag 8018 gives key 64146, the bytes 0x92 0xF5 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8018, IsRequired = false, Name=@"CSStopVisionSharedReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSStopVisionSharedReq CSStopVisionSharedReq
        {
            get { return __CSStopVisionSharedReq; }
            set { __CSStopVisionSharedReq = value; }
        }

        private CSStopVisionSharedRes __CSStopVisionSharedRes = null;
        /// <summary>
        /// Tag 8019 gives key 64154, the bytes 0x9A 0xF5 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8019, IsRequired = false, Name=@"CSStopVisionSharedRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CSStopVisionSharedRes CSStopVisionSharedRes
        {
            // Returns null whenever the decoded body did not carry tag 8019, so callers must
            // null-check this slot before use, as with every other slot.
            get { return __CSStopVisionSharedRes; }
            // Assigning an instance makes the body emit tag 8019 on the next serialization, even
            // if other slots are already filled.
            set { __CSStopVisionSharedRes = value; }
        }
    }
}
