/*
 * Declares three attributes: one for classes that carries an integer session, one for fields that
 * carries an optional name, and one for fields whose description is fixed by its constructor.
 */
using System;
using UnityEngine;

namespace Zalvolio
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MgrAttribute : Attribute
    {
        public int session { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class InjectAttribute : Attribute
    {
        public string name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SettingsAttribute : Attribute
    {
        public SettingsAttribute(string desc)
        {
            this.desc = desc;
        }
        public string desc { private set; get; }
    }
}
