using System.Collections.Generic;
using System.Linq;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Game.Tests
{
	// The tests of a class in the order the class declares them.
	public class DeclarationOrderer : ITestCaseOrderer
	{
		public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
		{
			return testCases.OrderBy(c => c.TestMethod.Method.ToRuntimeMethod().MetadataToken);
		}
	}
}
