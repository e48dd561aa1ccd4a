using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The game's managers are process-wide singletons and the frame loop is one: the test classes run one at a time.
// Those that build parts of the program on their own (their own root folder or loaders) come first, then those that
// start it through Session, whose scene stays for the process, then those that build their own ClientNetwork, whose
// network the game's managers would otherwise keep from their first use; each group in the order of names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Game.Tests.ByNameOrderer", "Game.Tests")]

namespace Game.Tests
{
	public class ByNameOrderer : ITestCollectionOrderer
	{
		static readonly string[] OwnParts = { "AssetLoadTests", "DataTests", "SevenZipTests", "ThriftTests" };
		static readonly string[] OwnNetwork = { "MessageTests", "NetworkTests", "ReceiveTests" };

		public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
		{
			return testCollections.OrderBy(c => OwnParts.Any(p => c.DisplayName.EndsWith("." + p)) ? 0 : OwnNetwork.Any(p => c.DisplayName.EndsWith("." + p)) ? 2 : 1).ThenBy(c => c.DisplayName);
		}
	}
}
