/*
 * Holds objects bound by name and writes them into the fields of a manager that carry
 * InjectAttribute. Bind must come before Injecting for a value to land. Injection walks the
 * manager's instance fields, looks up each attribute's name, and converts the bound object to
 * bool, int, float or string when the field type differs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zalvolio
{
    public class IOCContainer : IManager
    {
        private Dictionary<string, object> _namedObjs = new Dictionary<string, object>();
        private Dictionary<Type, object> _typedObjs = new Dictionary<Type, object>();

        public IOCContainer()
        {

        }

        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {

        }

        public void Reset()
        {

        }

        public void Bind(string name, object obj)
        {
            // The first binding wins: binding a name again logs an error and keeps the earlier
            // object.
            if (_namedObjs.ContainsKey(name))
            {
                Debug.LogErrorFormat("IOC already have name {0}. Bind failed.", name);
                return;
            }
            _namedObjs.Add(name, obj);
        }

        private object GetValue(string name)
        {
            if (_namedObjs.ContainsKey(name))
            {
                return _namedObjs[name];
            }
            return null;
        }

        public void Injecting(IManager mgr)
        {
            var t = mgr.GetType();
            // These are the runtime type's fields; private fields declared in base classes are not
            // returned with these flags.
            var fields = t.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            foreach (var field in fields)
            {
                var attrs = field.GetCustomAttributes(typeof(InjectAttribute), false);
                if (attrs.Length > 0)
                {
                    // Only the first InjectAttribute counts, and an empty name skips the field.
                    InjectAttribute inAttr = attrs[0] as InjectAttribute;
                    if (!string.IsNullOrEmpty(inAttr.name))
                    {
                        var val = GetValue(inAttr.name);
                        // An unbound name, or a name bound to null, leaves the field's current
                        // value untouched.
                        if (val != null) {
                            field.SetValue(mgr, ConvertValue(val, field.FieldType));
                        }
                    }
                }
            }
        }

        private object ConvertValue(object val, System.Type desType)
        {
            var valType = val.GetType();
            // System.Convert parses or rounds: string "42" into int gives 42, double 3.7 gives 4,
            // and 2.5 gives 2 because it rounds to even.
            if (valType != desType)
            {
                if (desType == typeof(bool))
                {
                    return Convert.ToBoolean(val);
                }
                if (desType == typeof(int))
                {
                    return Convert.ToInt32(val);
                }
                if (desType == typeof(float))
                {
                    return Convert.ToSingle(val);
                }
                if (desType == typeof(string))
                {
                    return Convert.ToString(val);
                }
                // Any other mismatch is logged and the value is returned unconverted.
                Debug.LogWarningFormat("Unsupported type convert {0} -> {1}", valType.Name, desType.Name);
            }
            return val;
        }
    }
}
