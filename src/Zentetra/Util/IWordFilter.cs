/*
 * Word filter contract: register keys, then test text, find one or all matches, or replace matches
 * using a mask character.
 */
using System;
using System.Collections.Generic;

namespace Zentetra.Util
{
    public interface IWordFilter
    {
        void AddKey(string key);

        bool HasBadWord(string text);

        string FindOne(string text);

        List<String> FindAll(string text);

        string Replace(string text, char mask);
    }
}
