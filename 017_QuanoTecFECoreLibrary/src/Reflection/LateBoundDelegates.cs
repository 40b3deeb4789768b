/*
 * Delegate shapes for late-bound construction, member get and set, and method calls, each typed
 * with Object so one signature fits any member.
 */
using System;

namespace QuanoTec.FE.CoreLibrary.Reflection
{
    internal delegate Object LateBoundConstructor();
    internal delegate Object LateBoundGet(Object target);
    internal delegate Object LateBoundMethod(Object target, Object[] arguments);
    internal delegate void LateBoundSet(Object target, Object value);
}
