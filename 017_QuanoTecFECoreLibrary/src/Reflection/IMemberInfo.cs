/*
 * Describes a reflected member: its type, reflection info, name, and whether it can be read or
 * written.
 */
using System;
using System.Reflection;

namespace QuanoTec.FE.CoreLibrary.Reflection
{
    public interface IMemberInfo
    {
        Type MemberType { get; }
        MemberInfo MemberInfo { get; }
        String Name { get; }
        Boolean HasGetter { get; }
        Boolean HasSetter { get; }
    }
}
