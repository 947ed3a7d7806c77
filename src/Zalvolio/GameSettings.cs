using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
	public class GameSettings : IManager
	{
		/// <summary>
		/// Values keep whatever type they were stored with; Get converts on read.
		/// </summary>
		private Dictionary<string, object> _settings = new Dictionary<string, object>();

		public GameSettings()
		{
		}

		public bool Init()
		{
			return true;
		}

		public void Shutdown()
		{
			this._settings.Clear();
		}

		public void Reset()
		{
		}

		public void Clear()
		{
			_settings.Clear();
		}

		public T Get<T>(string key)
		{
			if (_settings.ContainsKey(key) && _settings[key] != null)
			{
				// A stored double read as int is converted by System.Convert, which rounds, so 2.5
				// gives 2 and 3.5 gives 4.
				return (T)Convert(typeof(T), _settings[key]);
			}
			return default(T);
		}

        public bool GetBool(string key)
        {
            return Get<bool>(key);
        }

        /// <summary>
        /// Returns a double as stored; a value stored as another type is converted by Convert.
        /// </summary>
        public double GetNumber(string key)
        {
            return Get<double>(key);
        }

        public string GetString(string key)
        {
            return Get<string>(key);
        }

        public Dictionary<string, object> GetAll()
        {
            // Returns the live dictionary, not a copy, so changes made by callers affect the
            // settings.
            return _settings;
        }

        public void Set<T>(string key, T val)
        {
            if (_settings.ContainsKey(key))
            {
                _settings[key] = val;
            }
            else
            {
                _settings.Add(key, val);
            }
        }

        public void SetBool(string key, bool val)
        {
            Set<bool>(key, val);
        }

        public void SetNumber(string key, double val)
        {
            Set<double>(key, val);
        }

        public void SetString(string key, string val)
        {
            Set<string>(key, val);
        }

        /// <summary>
        /// Conversion only handles bool, int, float, double and string targets. A matching type is returned
        /// as is. Other targets return null, which turns into default(T) for reference types only.
        /// </summary>
        private object Convert(System.Type desType, object val)
		{
			System.Type type = val.GetType();
			if (type != desType)
			{ 
				if (desType == typeof(bool))
				{
					return System.Convert.ToBoolean(val);
				}
				if (desType == typeof(int))
				{
					return System.Convert.ToInt32(val);
				}
				if (desType == typeof(float))
				{
					return System.Convert.ToSingle(val);
				}
				if (desType == typeof(string))
				{
					return System.Convert.ToString(val);
				}
				if (desType == typeof(double))
				{
					return System.Convert.ToDouble(val);
				}
				Debug.LogWarningFormat("Unsupported type convert {0} -> {1}", type.Name, desType.Name);
				return null;
			}
			return val;
		}
        
        public void Save() {
            var strValDict = new Dictionary<string, string>();
            foreach (var kvp in _settings) {
                // Null values are not written, because ToString is called on every entry.
                if (kvp.Value == null) continue;
                strValDict.Add(kvp.Key, kvp.Value.ToString());
            }
            InitFileHandler.Save(strValDict);
        }
	}
}
