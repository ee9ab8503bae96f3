using System;
using System.Collections;
using System.Reflection;

namespace TestDriven.UnitTesting.Compatibility
{
	/// <summary>
	/// A registered assembly's exception types with a constructor taking another framework's exception
	/// stand for that exception (such as its assert failure).
	/// </summary>
	public class CompatibleExceptionUtilities
	{
		static ArrayList compatibleTypes = new ArrayList();

		public static void RegisterAssembly( Assembly assembly )
		{
			compatibleTypes.AddRange( assembly.GetTypes() );
		}

		public static Exception ToCompatibleException( Exception e )
		{
			return (Exception) CompatibleAttributeUtilities.ToCompatible( compatibleTypes, e, typeof( Exception ) ) ?? e;
		}
	}
}
