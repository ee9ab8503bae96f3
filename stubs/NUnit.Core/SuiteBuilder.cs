// Stand-in for the NUnit 2.2 core: only what the TestDriven suite builder calls.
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
