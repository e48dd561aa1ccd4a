/*
 * Checks the name and word filters that BadWordParser provides. Each test serializes made-up
 * badword and badname tables and passes them to the DataLoader parsers. It then marks the second
 * data load as done, releases BadWordParser and queries the filters. Tests share the DataLoader
 * and GlobalScriptInstanceMgr singletons, so each test calls LoadTables before querying.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IxbeLix;
using UnityEngine;
using Xunit;
using Zentetra.Util;

namespace Game.Tests
{
	public class WordFilterTests
	{
		// The badword and badname tables as the second data load parses them, from rows made for the test,
		// and the loader marked as done with that load, as BadWordParser waits for it.
		private static void LoadTables(string[] badWords, string[] badNames)
		{
			DataLoader.GetInstance().ParseThriftBadWord(new MemoryStream(ClientThriftSerialize.Serialize(Table(badWords))));
			DataLoader.GetInstance().ParseThriftBadName(new MemoryStream(ClientThriftSerialize.Serialize(Table(badNames))));
			// The ClientDataLoader object is built only when none is registered yet, so later
			// tests reuse the first one.
			if (GlobalScriptInstanceMgr.Instance._DataLoader == null)
			{
				GameObject logic = new GameObject("GameLogic");
				logic.transform.parent = new GameObject("CommonScript").transform;
				logic.AddComponent<ClientDataLoader>();
				GlobalScriptInstanceMgr.Instance.Init();
			}
			// The flag is private, so it is set through reflection on the registered loader.
			typeof(ClientDataLoader).GetField("m_bSecondDataLoad", BindingFlags.NonPublic | BindingFlags.Instance)
				.SetValue(GlobalScriptInstanceMgr.Instance._DataLoader, true);
			BadWordParser.Release();
		}

		/// <summary>
		/// One BadWord row per string, kept in array order; an empty array gives an empty list.
		/// </summary>
		private static BadWordArray Table(string[] words)
		{
			BadWordArray table = new BadWordArray();
			table.VBadWord = new List<BadWord>();
			foreach (string word in words)
			{
				BadWord line = new BadWord();
				line.SzBadWord = word;
				table.VBadWord.Add(line);
			}
			return table;
		}

		[Fact]
		public void Filters_FindAndMaskTheWordsOfTheirTables()
		{
			LoadTables(new[] { "damn", "坏蛋" }, new[] { "Admin" });

			IWordFilter names = BadWordParser.GetNameFilter();
			// Expects matching regardless of letter case, inside a longer string.
			Assert.True(names.HasBadWord("xxADMINxx"));
			Assert.False(names.HasBadWord("小明"));
			IWordFilter words = BadWordParser.GetWordFilter();
			// One mask character per matched character: 坏蛋 becomes ** and damn becomes ****.
			Assert.Equal("你这个**, **** it", words.Replace("你这个坏蛋, damn it", '*'));
			// Expects matches in the order they appear in the text, not in table order.
			Assert.Equal(new List<string> { "坏蛋", "damn" }, words.FindAll("你这个坏蛋, damn it"));
		}

		[Fact]
		public void EmptyWordInTheTable_FiltersNothing()
		{
			// Expects an empty table entry to match nothing, not even an empty string.
			LoadTables(new string[0], new[] { "", "Admin" });

			Assert.False(BadWordParser.GetNameFilter().HasBadWord("小明"));
			Assert.False(BadWordParser.GetNameFilter().HasBadWord(""));
		}
	}
}
