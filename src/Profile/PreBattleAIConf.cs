/*
 * Defines per-battle-mode AI tuning records that protobuf-net reads, and turns each one into a
 * PbProtocol.AIConf. PreBattleAIConf holds 15 optional numeric and string settings, and
 * PreBattleAIConfs wraps a list of them as field 1. Convert copies values across by matching
 * public property names through reflection, so the two types need to agree on a name for that
 * setting to carry over.
 */
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;
using ProtoBuf;
namespace Profile
{
    [ProtoContract]
    [System.Serializable]
    public class PreBattleAIConf : IExtensible
    {
        private int _BattleMode;
        [ProtoMember(1, IsRequired = false)]
        [DefaultValue(0)]
        public int BattleMode
        {
            get { return _BattleMode; }
            set { _BattleMode = value; }
        }

        private int _RotateInterval;
        [ProtoMember(2, IsRequired = false)]
        [DefaultValue(0)]
        public int RotateInterval
        {
            get { return _RotateInterval; }
            set { _RotateInterval = value; }
        }

        private int _FindFoodInterval;
        [ProtoMember(3, IsRequired = false)]
        [DefaultValue(0)]
        public int FindFoodInterval
        {
            get { return _FindFoodInterval; }
            set { _FindFoodInterval = value; }
        }

        private float _DodgeCrash;
        [ProtoMember(4, IsRequired = false)]
        [DefaultValue(0f)]
        public float DodgeCrash
        {
            get { return _DodgeCrash; }
            set { _DodgeCrash = value; }
        }

        private int _LiveRange;
        [ProtoMember(5, IsRequired = false)]
        [DefaultValue(0)]
        public int LiveRange
        {
            get { return _LiveRange; }
            set { _LiveRange = value; }
        }

        private int _AccDeadFood;
        [ProtoMember(6, IsRequired = false)]
        [DefaultValue(0)]
        public int AccDeadFood
        {
            get { return _AccDeadFood; }
            set { _AccDeadFood = value; }
        }

        /// <summary>
        /// FindDeadFoodInterval is field 17, not 7, and no property here uses 7 or 16; changing the
        /// number would stop existing data for this setting from being read into it.
        /// </summary>
        private float _FindDeadFoodInterval;
        [ProtoMember(17, IsRequired = false)]
        [DefaultValue(0f)]
        public float FindDeadFoodInterval
        {
            get { return _FindDeadFoodInterval; }
            set { _FindDeadFoodInterval = value; }
        }

        private string _AISpecialName = @"";
        [ProtoMember(8, IsRequired = false)]
        [DefaultValue(@"")]
        public string AISpecialName
        {
            get { return _AISpecialName; }
            set { _AISpecialName = value; }
        }

        private float _AccDeadFoodRate;
        [ProtoMember(9, IsRequired = false)]
        [DefaultValue(0f)]
        public float AccDeadFoodRate
        {
            get { return _AccDeadFoodRate; }
            set { _AccDeadFoodRate = value; }
        }

        private float _AIFindFoodVisionRate;
        [ProtoMember(10, IsRequired = false)]
        [DefaultValue(0f)]
        public float AIFindFoodVisionRate
        {
            get { return _AIFindFoodVisionRate; }
            set { _AIFindFoodVisionRate = value; }
        }

        private float _AIFindDeadFoodVisionRate;
        [ProtoMember(11, IsRequired = false)]
        [DefaultValue(0f)]
        public float AIFindDeadFoodVisionRate
        {
            get { return _AIFindDeadFoodVisionRate; }
            set { _AIFindDeadFoodVisionRate = value; }
        }

        private int _IgDngFood;
        [ProtoMember(12, IsRequired = false)]
        [DefaultValue(0)]
        public int IgDngFood
        {
            get { return _IgDngFood; }
            set { _IgDngFood = value; }
        }

        private int _InitGenerateNum;
        [ProtoMember(13, IsRequired = false)]
        [DefaultValue(0)]
        public int InitGenerateNum
        {
            get { return _InitGenerateNum; }
            set { _InitGenerateNum = value; }
        }

        /// <summary>
        /// InitSnakeEnertyMin and InitSnakeEnertyMax are separate optional fields; nothing in this
        /// class relates one to the other, so either can hold any int.
        /// </summary>
        private int _InitSnakeEnertyMin;
        [ProtoMember(14, IsRequired = false)]
        [DefaultValue(0)]
        public int InitSnakeEnertyMin
        {
            get { return _InitSnakeEnertyMin; }
            set { _InitSnakeEnertyMin = value; }
        }

        private int _InitSnakeEnertyMax;
        [ProtoMember(15, IsRequired = false)]
        [DefaultValue(0)]
        public int InitSnakeEnertyMax
        {
            get { return _InitSnakeEnertyMax; }
            set { _InitSnakeEnertyMax = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Builds a fresh PbProtocol.AIConf and copies into it each public property of this object
        /// for which AIConf has a writable property with the same name; properties without a match
        /// are skipped and the target keeps its own value for them.
        /// </summary>
        public PbProtocol.AIConf Convert()
        {
            PbProtocol.AIConf pb = new PbProtocol.AIConf();

            System.Type type = this.GetType();
            System.Type pb_type = pb.GetType();
            // These are the 15 public settings; the extension object is reached through an
            // explicit interface method, not a property, so it is never copied.
            System.Reflection.PropertyInfo[] properties = type.GetProperties();
            foreach(System.Reflection.PropertyInfo pinfo in properties)
            {
                // GetProperty matches the name case-sensitively; for example, if AIConf has a
                // writable RotateInterval, a value of 500 here becomes pb.RotateInterval = 500,
                // while a name with no counterpart returns null and is skipped.
                System.Reflection.PropertyInfo pinfo2 = pb_type.GetProperty(pinfo.Name);
                if(pinfo2 != null && pinfo2.GetType() == pinfo.GetType() && pinfo2.CanWrite)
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
    public class PreBattleAIConfs : IExtensible
    {
        /// <summary>
        /// items is read-only and created up front, so deserialization adds to this list and
        /// callers see an empty list, not null, when the data has none.
        /// </summary>
        private readonly List<PreBattleAIConf> _items = new List<PreBattleAIConf>();
        [ProtoMember(1)]
        public List<PreBattleAIConf> items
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
