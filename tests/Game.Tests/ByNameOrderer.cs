using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The game's managers are process-wide singletons and the frame loop is one: the test classes run one at a time.
// Those that start it through Session, whose scene stays for the process, come first; then those that build parts of
// the program on their own (their own root folder, loaders or ClientNetwork), whose ClientNetwork would otherwise be
// the one the game's managers keep from their first use; each group in the order of names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Game.Tests.ByNameOrderer", "Game.Tests")]

namespace Game.Tests
{
	public class ByNameOrderer : ITestCollectionOrderer
	{
		static readonly string[] OwnParts = { "AssetLoadTests", "DataTests", "MessageTests", "NetworkTests", "ReceiveTests", "SevenZipTests", "ThriftTests" };

		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
		{
			return testCollections.OrderBy(c => OwnParts.Any(p => c.DisplayName.EndsWith("." + p)) ? 1 : 0).ThenBy(c => c.DisplayName);
		}
	}
}
