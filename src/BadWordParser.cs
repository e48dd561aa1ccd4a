/*
 * Lazily builds two shared trie filters, one of banned words and one of banned names, from loaded
 * table data. Each getter creates its filter if missing, then tries to fill it. Filling waits for
 * the second data load and happens once per filter, until Release clears both filters and flags.
 */
using UnityEngine;
using Zentetra.Util;
using System.Collections.Generic;
public class BadWordParser
{

    static bool bWordInit = false;
    static bool bNameInit = false;
    static TrieFilter wordFilter = null, nameFilter = null;
    public static TrieFilter GetWordFilter()
    {
        if (wordFilter == null) wordFilter = new TrieFilter();
        InitBadWord();
        return wordFilter;
    }
    public static TrieFilter GetNameFilter()
    {
        if (nameFilter == null) nameFilter = new TrieFilter();
        InitBadName();
        return nameFilter;
    }


    static void InitBadWord()
    {
        // Until the second data load completes, the getter returns an empty filter, and the next
        // call tries again.
        if (GlobalScriptInstanceMgr.Instance._DataLoader.IsSecondDataLoad() && !bWordInit)
        {


            List<BadWord> listBadWord = DataLoader.GetInstance().GetBadWord();

            if (listBadWord != null)
            {
                for (int i = 0; i < listBadWord.Count; i++)
                {
                    wordFilter.AddKey(listBadWord[i].SzBadWord);
                }
                // Set only when the list is non-null, so a missing list is retried on the next
                // call.
                bWordInit = true;
            }
        }
    }




    static void InitBadName()
    {
        if (GlobalScriptInstanceMgr.Instance._DataLoader.IsSecondDataLoad() && !bNameInit)
        {


            List<BadWord> listBadWord = DataLoader.GetInstance().GetBadName();

            if (listBadWord != null)
            {
                for (int i = 0; i < listBadWord.Count; i++)
                {
                    nameFilter.AddKey(listBadWord[i].SzBadWord);
                }
                bNameInit = true;
            }
        }
    }

    public static void Release()
    {
        wordFilter = null;
        bWordInit = false;
        bNameInit = false;
        nameFilter = null;
    }
}
