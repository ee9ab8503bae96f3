// Stand-in for the NUnit 2.2 core: only what the suite builder in 013 calls.
using System;

namespace NUnit.Core
{
	[AttributeUsage( AttributeTargets.Class )]
	public class SuiteBuilderAttribute : Attribute
	{
	}

	public interface ISuiteBuilder
	{
		bool CanBuildFrom( Type fixtureType );
		TestSuite BuildFrom( Type fixtureType, int assemblyKey );
	}
}
