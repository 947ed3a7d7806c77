/*
 * Declares a method-only attribute whose constructor accepts a type but stores nothing.
 */
using System;

namespace Apollo
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }
}
