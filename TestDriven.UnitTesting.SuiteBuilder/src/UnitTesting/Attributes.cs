/*
 * Attributes that mark a fixture or test case as explicit or give it category names.
 */
using System;
using System.Collections;
using System.Reflection;

namespace TestDriven.UnitTesting
{
	/// <summary>Marks a fixture or test case that runs only when chosen.</summary>
	public class ExplicitAttribute : Attribute
	{
	}

	public class CategoryAttribute : Attribute
	{
		string[] names;

		public CategoryAttribute( params string[] names )
		{
			// A CategoryAttribute given no arguments holds an empty array, because of params.
			this.names = names;
		}

		/// <summary>
		/// Gives an empty array when the member has no category attribute.
		/// </summary>
		internal static IList Of( MemberInfo member )
		{
			CategoryAttribute attribute = (CategoryAttribute) GetCustomAttribute( member, typeof( CategoryAttribute ) );
			return attribute == null ? new string[ 0 ] : attribute.names;
		}
	}
}
