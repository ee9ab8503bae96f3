using System;
using System.Collections;
using System.Reflection;

namespace TestDriven.UnitTesting.Compatibility
{
	/// <summary>
	/// A registered assembly's types that derive from the wanted base type and have a constructor taking
	/// another framework's attribute stand for that attribute.
	/// </summary>
	public class CompatibleAttributeUtilities
	{
		static ArrayList compatibleTypes = new ArrayList();

		public static void RegisterAssembly( Assembly assembly )
		{
			compatibleTypes.AddRange( assembly.GetTypes() );
		}

		public static object[] GetCustomAttributes( ICustomAttributeProvider element, Type attributeType, bool inherit )
		{
			ArrayList attributes = new ArrayList( element.GetCustomAttributes( attributeType, inherit ) );
			foreach ( object attribute in element.GetCustomAttributes( inherit ) )
			{
				object compatible = ToCompatible( compatibleTypes, attribute, attributeType );
				if ( compatible != null ) attributes.Add( compatible );
			}
			return attributes.ToArray();
		}

		internal static object ToCompatible( IList types, object value, Type baseType )
		{
			foreach ( Type type in types )
				if ( baseType.IsAssignableFrom( type ) && type.GetConstructor( new Type[] { value.GetType() } ) != null )
					return Activator.CreateInstance( type, value );
			return null;
		}
	}
}
