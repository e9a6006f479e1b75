/*
 * Walks a dotted property path one segment at a time, splitting each segment into a name and an
 * optional bracketed indexer. PathPart holds such a pair and prints it back in the same form.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZenteLor.Model
{
   [System.Diagnostics.DebuggerStepThrough]
   public class PathIterator : IEnumerator<string>
   {
      private readonly string[] _part;
      private int _index;
      private string _current;
      private string _currentIndexer;

      private const char PART_SPLIT = '.';

      public PathIterator(string path)
      {
         // For example "a.b[2].c" gives three segments; a path with no dots gives one.
         _part = path.Split(PART_SPLIT);
      }

      public void Dispose()
      {
      }

      public bool MoveNext()
      {
         if (_index >= _part.Length)
         {
            // Parking the index one past the end makes Current and CurrentIndexer throw once
            // enumeration has finished.
            _index = _part.Length + 1;
            _current = null;
            _currentIndexer = null;
            return false;
         }

         string curr = _part[_index];

         int indexStart = curr.IndexOf('[');
         if (indexStart > -1)
         {
            _current = curr.Substring(0, indexStart);
            // For "b[2]", indexStart is 1, so the name is "b" and the indexer takes the single
            // character between the brackets, "2"; the last character is skipped as the closing
            // bracket.
            _currentIndexer = curr.Substring(indexStart + 1, curr.Length - indexStart - 2);
         }
         else
         {
            _current = curr;
            _currentIndexer = null;
         }

         _index++;

         return true;
      }

      public void Reset()
      {
         _index = 0;
         _current = null;
      }

      public string Current
      {
         get
         {
            // Index 0 means MoveNext has not run yet since creation or Reset.
            if (_index == 0 || _index == _part.Length + 1)
            {
               throw new InvalidOperationException();
            }
            return _current;
         }
      }

      public string CurrentIndexer
      {
         get
         {
            if (_index == 0 || _index == _part.Length + 1)
            {
               throw new InvalidOperationException();
            }
            return _currentIndexer;
         }
      }

      object IEnumerator.Current => this.Current;
   }

   [System.Diagnostics.DebuggerStepThrough]
   public struct PathPart
   {
      private string _name;
      private string _indexer;

      public PathPart(string name, string indexer)
      {
         _name = name;
         _indexer = indexer;
      }

      public string Name => _name;
      public string Indexer => _indexer;

      public override string ToString()
      {
         return Indexer == null
            ? Name
            : string.Format("{0}[{1}]", Name, Indexer);
      }
   }
}
