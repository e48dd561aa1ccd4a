using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The game's managers are process-wide singletons and the frame loop is one: the test classes run one at a time,
// in the order of their names (DataTests, which loads the first data phase by itself, first), so that a class that runs
// the program's start comes after those that load parts of it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Game.Tests.ByNameOrderer", "Game.Tests")]

namespace Game.Tests
{
	public class ByNameOrderer : ITestCollectionOrderer
	{
		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
		{
			return testCollections.OrderBy(c => !c.DisplayName.EndsWith(".DataTests")).ThenBy(c => c.DisplayName);
		}
	}
}
