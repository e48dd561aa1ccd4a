/*
 * Builds a character trie from the added keys and scans text against it. AddKey walks or creates
 * one node per normalized character and marks the last node as an end. MatchAt walks from one
 * start position and keeps the furthest end it passes. FindOne, FindAll and Replace each slide the
 * start position across the text and call MatchAt.
 */
using System;
using System.Collections.Generic;
using Zentetra.Extensions;

namespace Zentetra.Util
{
    /// <summary>
    /// Word filter over a trie of the added keys. Characters are compared after GetSimp and
    /// ToLowerInvariant, so a key matches whatever case the text uses. A match may start at any
    /// position of the text; the longest key starting there is taken.
    /// </summary>
    public class TrieFilter : IWordFilter
    {
        private class TrieNode
        {
            /// <summary>
            /// True when some key ends at this node; an inner node of a longer key can also be an
            /// end.
            /// </summary>
            public bool end;
            /// <summary>
            /// Created with the first child, so a leaf keeps it null.
            /// </summary>
            public Dictionary<char, TrieNode> children;
        }

        private readonly TrieNode root = new TrieNode();

        private static char Normalize(char c)
        {
            return char.ToLowerInvariant(c.GetSimp());
        }

        public void AddKey(string key)
        {
            // Null and empty keys add nothing to the trie.
            if (string.IsNullOrEmpty(key))
                return;

            TrieNode node = root;
            for (int i = 0; i < key.Length; i++)
            {
                char c = Normalize(key[i]);
                if (node.children == null)
                    node.children = new Dictionary<char, TrieNode>();
                TrieNode next;
                if (!node.children.TryGetValue(c, out next))
                {
                    next = new TrieNode();
                    node.children.Add(c, next);
                }
                node = next;
            }
            node.end = true;
        }

        // Length of the longest key that starts at text[start], 0 if none.
        private int MatchAt(string text, int start)
        {
            TrieNode node = root;
            int found = 0;
            for (int i = start; i < text.Length; i++)
            {
                // A miss stops the walk, and found keeps the longest end passed. With keys ab and
                // abc on xabcd from start 1: b gives 2, c gives 3, d stops the walk, and 3 is
                // returned.
                if (node.children == null || !node.children.TryGetValue(Normalize(text[i]), out node))
                    break;
                if (node.end)
                    found = i - start + 1;
            }
            return found;
        }

        public bool HasBadWord(string text)
        {
            return FindOne(text) != null;
        }

        public string FindOne(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            for (int i = 0; i < text.Length; i++)
            {
                int len = MatchAt(text, i);
                if (len > 0)
                    return text.Substring(i, len);
            }
            return null;
        }

        public List<String> FindAll(string text)
        {
            List<String> result = new List<String>();
            if (string.IsNullOrEmpty(text))
                return result;
            for (int i = 0; i < text.Length; i++)
            {
                int len = MatchAt(text, i);
                if (len > 0)
                {
                    result.Add(text.Substring(i, len));
                    // Jumps past the match, so matches never overlap; the loop's i++ then lands on
                    // the first character after it.
                    i += len - 1;
                }
            }
            return result;
        }

        public string Replace(string text, char mask)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // Matching reads the original text, not the masked array, so a mask character
                // cannot form or break a key.
                int len = MatchAt(text, i);
                for (int j = 0; j < len; j++)
                    chars[i + j] = mask;
                if (len > 0)
                    i += len - 1;
            }
            return new string(chars);
        }
    }
}
