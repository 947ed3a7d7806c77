/*
 * Defines per-battle-mode food tuning records that protobuf-net reads and converts each into a
 * PbProtocol.FoodConf. PreBattleFoodConf holds 26 optional settings under field numbers 1 through
 * 26, many of them in pairs of a starting or lower value and a maximum or upper value, and
 * PreBattleFoodConfs wraps a list of them as field 1. Convert matches public property names
 * through reflection, so a setting carries over only where FoodConf exposes a writable property of
 * the same name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;
using ProtoBuf;
namespace Profile
{
    [ProtoContract]
    [System.Serializable]
    public class PreBattleFoodConf : IExtensible
    {
        /// <summary>
        /// Each backing field starts at 0 and each property carries DefaultValue(0) or
        /// DefaultValue(0f), so a setting missing from the data reads as zero.
        /// </summary>
        private int _BattleMode;
        [ProtoMember(1, IsRequired = false)]
        [DefaultValue(0)]
        public int BattleMode
        {
            get { return _BattleMode; }
            set { _BattleMode = value; }
        }

        private int _FoodColorsNum;
        [ProtoMember(2, IsRequired = false)]
        [DefaultValue(0)]
        public int FoodColorsNum
        {
            get { return _FoodColorsNum; }
            set { _FoodColorsNum = value; }
        }

        /// <summary>
        /// FoodSizeLower and FoodSizeUpper are stored independently; nothing in this class keeps
        /// Lower at or below Upper.
        /// </summary>
        private float _FoodSizeLower;
        [ProtoMember(3, IsRequired = false)]
        [DefaultValue(0f)]
        public float FoodSizeLower
        {
            get { return _FoodSizeLower; }
            set { _FoodSizeLower = value; }
        }

        private float _FoodSizeUpper;
        [ProtoMember(4, IsRequired = false)]
        [DefaultValue(0f)]
        public float FoodSizeUpper
        {
            get { return _FoodSizeUpper; }
            set { _FoodSizeUpper = value; }
        }

        private float _FoodGapRate;
        [ProtoMember(5, IsRequired = false)]
        [DefaultValue(0f)]
        public float FoodGapRate
        {
            get { return _FoodGapRate; }
            set { _FoodGapRate = value; }
        }

        private int _DeadFoodPosOffset;
        [ProtoMember(6, IsRequired = false)]
        [DefaultValue(0)]
        public int DeadFoodPosOffset
        {
            get { return _DeadFoodPosOffset; }
            set { _DeadFoodPosOffset = value; }
        }

        private float _FoodDeprecate;
        [ProtoMember(7, IsRequired = false)]
        [DefaultValue(0f)]
        public float FoodDeprecate
        {
            get { return _FoodDeprecate; }
            set { _FoodDeprecate = value; }
        }

        /// <summary>
        /// StartNormalFood and MaxNormalFood, like StartMoveFood and MaxMoveFood below, are two
        /// unrelated ints as far as this class goes; an absent field and an explicit 0 read back
        /// the same.
        /// </summary>
        private int _StartNormalFood;
        [ProtoMember(8, IsRequired = false)]
        [DefaultValue(0)]
        public int StartNormalFood
        {
            get { return _StartNormalFood; }
            set { _StartNormalFood = value; }
        }

        private int _MaxNormalFood;
        [ProtoMember(9, IsRequired = false)]
        [DefaultValue(0)]
        public int MaxNormalFood
        {
            get { return _MaxNormalFood; }
            set { _MaxNormalFood = value; }
        }

        private float _GrowingFoodPortion;
        [ProtoMember(10, IsRequired = false)]
        [DefaultValue(0f)]
        public float GrowingFoodPortion
        {
            get { return _GrowingFoodPortion; }
            set { _GrowingFoodPortion = value; }
        }

        private int _StartMoveFood;
        [ProtoMember(11, IsRequired = false)]
        [DefaultValue(0)]
        public int StartMoveFood
        {
            get { return _StartMoveFood; }
            set { _StartMoveFood = value; }
        }

        private int _MaxMoveFood;
        [ProtoMember(12, IsRequired = false)]
        [DefaultValue(0)]
        public int MaxMoveFood
        {
            get { return _MaxMoveFood; }
            set { _MaxMoveFood = value; }
        }

        /// <summary>
        /// SpawnNormalFoodPerSec is an int, so a rate below one per second cannot be stored; for
        /// example 0.5 has no representation and would have to be written as 0 or 1.
        /// </summary>
        private int _SpawnNormalFoodPerSec;
        [ProtoMember(13, IsRequired = false)]
        [DefaultValue(0)]
        public int SpawnNormalFoodPerSec
        {
            get { return _SpawnNormalFoodPerSec; }
            set { _SpawnNormalFoodPerSec = value; }
        }

        private int _SpeedFoodLiveTime;
        [ProtoMember(14, IsRequired = false)]
        [DefaultValue(0)]
        public int SpeedFoodLiveTime
        {
            get { return _SpeedFoodLiveTime; }
            set { _SpeedFoodLiveTime = value; }
        }

        private float _SpeedFoodGenInterval;
        [ProtoMember(15, IsRequired = false)]
        [DefaultValue(0f)]
        public float SpeedFoodGenInterval
        {
            get { return _SpeedFoodGenInterval; }
            set { _SpeedFoodGenInterval = value; }
        }

        private float _MoveFoodEnergy;
        [ProtoMember(16, IsRequired = false)]
        [DefaultValue(0f)]
        public float MoveFoodEnergy
        {
            get { return _MoveFoodEnergy; }
            set { _MoveFoodEnergy = value; }
        }

        private int _MoveFoodRadius;
        [ProtoMember(17, IsRequired = false)]
        [DefaultValue(0)]
        public int MoveFoodRadius
        {
            get { return _MoveFoodRadius; }
            set { _MoveFoodRadius = value; }
        }

        /// <summary>
        /// The two Grow rates are floats paired with the float caps GrowFoodMaxEnergy and
        /// GrowFoodMaxRadius; this class only stores the four numbers and applies none of them.
        /// </summary>
        private float _GrowFoodAddEnergyPerSec;
        [ProtoMember(18, IsRequired = false)]
        [DefaultValue(0f)]
        public float GrowFoodAddEnergyPerSec
        {
            get { return _GrowFoodAddEnergyPerSec; }
            set { _GrowFoodAddEnergyPerSec = value; }
        }

        private float _GrowFoodMaxEnergy;
        [ProtoMember(19, IsRequired = false)]
        [DefaultValue(0f)]
        public float GrowFoodMaxEnergy
        {
            get { return _GrowFoodMaxEnergy; }
            set { _GrowFoodMaxEnergy = value; }
        }

        private float _GrowFoodAddRadiusPerSec;
        [ProtoMember(20, IsRequired = false)]
        [DefaultValue(0f)]
        public float GrowFoodAddRadiusPerSec
        {
            get { return _GrowFoodAddRadiusPerSec; }
            set { _GrowFoodAddRadiusPerSec = value; }
        }

        private float _GrowFoodMaxRadius;
        [ProtoMember(21, IsRequired = false)]
        [DefaultValue(0f)]
        public float GrowFoodMaxRadius
        {
            get { return _GrowFoodMaxRadius; }
            set { _GrowFoodMaxRadius = value; }
        }

        /// <summary>
        /// AccFoodRadiusLow and AccFoodRadiusMax are ints while the matching AccFoodEnergyLow and
        /// AccFoodEnergyMax are floats, so the radius bounds hold whole numbers only.
        /// </summary>
        private int _AccFoodRadiusLow;
        [ProtoMember(22, IsRequired = false)]
        [DefaultValue(0)]
        public int AccFoodRadiusLow
        {
            get { return _AccFoodRadiusLow; }
            set { _AccFoodRadiusLow = value; }
        }

        private int _AccFoodRadiusMax;
        [ProtoMember(23, IsRequired = false)]
        [DefaultValue(0)]
        public int AccFoodRadiusMax
        {
            get { return _AccFoodRadiusMax; }
            set { _AccFoodRadiusMax = value; }
        }

        private float _AccFoodEnergyLow;
        [ProtoMember(24, IsRequired = false)]
        [DefaultValue(0f)]
        public float AccFoodEnergyLow
        {
            get { return _AccFoodEnergyLow; }
            set { _AccFoodEnergyLow = value; }
        }

        private float _AccFoodEnergyMax;
        [ProtoMember(25, IsRequired = false)]
        [DefaultValue(0f)]
        public float AccFoodEnergyMax
        {
            get { return _AccFoodEnergyMax; }
            set { _AccFoodEnergyMax = value; }
        }

        /// <summary>
        /// MoveFoodSpeed is the last field, number 26; a new setting needs a number not used above
        /// so that older data keeps its meaning.
        /// </summary>
        private int _MoveFoodSpeed;
        [ProtoMember(26, IsRequired = false)]
        [DefaultValue(0)]
        public int MoveFoodSpeed
        {
            get { return _MoveFoodSpeed; }
            set { _MoveFoodSpeed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Creates a new PbProtocol.FoodConf and walks this object's public properties, copying
        /// each one whose name also names a writable property on FoodConf; the extension object is
        /// not a property and is never copied, and unmatched names leave the FoodConf value
        /// untouched.
        /// </summary>
        public PbProtocol.FoodConf Convert()
        {
            PbProtocol.FoodConf pb = new PbProtocol.FoodConf();

            System.Type type = this.GetType();
            System.Type pb_type = pb.GetType();
            System.Reflection.PropertyInfo[] properties = type.GetProperties();
            foreach (System.Reflection.PropertyInfo pinfo in properties)
            {
                // The lookup is by exact, case-sensitive name; for example, with MaxNormalFood =
                // 300 here and a writable MaxNormalFood on FoodConf, the loop sets
                // pb.MaxNormalFood to 300, while a property FoodConf lacks yields null and is
                // passed over.
                System.Reflection.PropertyInfo pinfo2 = pb_type.GetProperty(pinfo.Name);
                if (pinfo2 != null && pinfo2.GetType() == pinfo.GetType() && pinfo2.CanWrite)
                {
                    object pvalue = pinfo.GetValue(this, null);
                    pinfo2.SetValue(pb, pvalue, null);
                }
            }

            return pb;
        }
    }
    [ProtoContract]
    [System.Serializable]
    public class PreBattleFoodConfs : IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter, so protobuf-net appends decoded items to this
        /// instance and an empty message yields an empty list rather than null.
        /// </summary>
        private readonly List<PreBattleFoodConf> _items = new List<PreBattleFoodConf>();
        [ProtoMember(1)]
        public List<PreBattleFoodConf> items
        {
            get { return _items; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
