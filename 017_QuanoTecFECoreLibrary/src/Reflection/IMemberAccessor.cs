/*
 * Extends IMemberInfo with getting and setting the member's value on an instance.
 */
using System;

namespace QuanoTec.FE.CoreLibrary.Reflection
{
    public interface IMemberAccessor : IMemberInfo
    {
        Object GetValue(Object instance);
        void SetValue(Object instance, Object value);
    }
}
