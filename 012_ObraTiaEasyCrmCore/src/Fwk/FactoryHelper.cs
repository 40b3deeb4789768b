/*
 * Creates an object from an assembly name and a class name given as text. Each failure is wrapped
 * in an ESDKFactoryException subtype, so callers can tell a load failure, a constructor failure
 * and a missing type apart.
 */
using System;
using System.Reflection;

namespace ObraTia.EasyCrm.Core.Fwk
{
	public class ESDKFactoryException : Exception
	{
		public ESDKFactoryException(string message) : base(message)
		{
		}

		public ESDKFactoryException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
	public class AssemblyLoadException : ESDKFactoryException
	{
        public AssemblyLoadException(string assemblyName, Exception innerException)
            : base(string.Format("Error  loading assembly {0}", assemblyName), innerException)
		{
		}
	}
	public class CreateInstanceException : ESDKFactoryException
	{
		public CreateInstanceException(string assemblyName, string className, Exception innerException) : 
				base(string.Format("Error  istancing class {0} on assembly {1}", className, assemblyName), innerException)
		{
		}
	}
	public class CreateInstanceNullException : ESDKFactoryException
	{
		public CreateInstanceNullException(string assemblyName, string className) :
				base(string.Format("Null result istancing class {0} on assembly {1}", className, assemblyName))
		{
		}
	}

    public class FactoryHelper
    {
		public static object CreateObjectInstance(string assemblyName, string className)
		{
			object obj;
            Assembly a;
			try
			{
				// Takes an assembly display name, not a file path; any load failure becomes
				// AssemblyLoadException with the cause kept as inner exception.
				a = Assembly.Load(assemblyName);
			}
			catch (Exception ex)
			{
				throw new AssemblyLoadException(assemblyName, ex);
			}

			try
			{
				// The name match ignores case but needs the namespace-qualified type name; a
				// parameterless constructor is used.
				obj = a.CreateInstance(className, true, BindingFlags.CreateInstance, null, null, null, null);
			}
			catch (Exception ex)
			{
				throw new CreateInstanceException(assemblyName, className, ex);
			}
			// CreateInstance returns null when no type has that name, so this separate exception
			// marks a missing class.
			if (obj == null)
			{
				throw new CreateInstanceNullException(assemblyName, className);
			}
			return obj;
		}

    }
}
