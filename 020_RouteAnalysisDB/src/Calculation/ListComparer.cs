/*
 * Lets lists act as dictionary keys that ignore item order: two lists are equal when their counts
 * match and each item of one is found in the other, and the hash XORs all items.
 */
using Autodesk.Revit.DB;
using SimulexNet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RouteAnalysisDB.Calculation
{
  class ListComparer<T> : IEqualityComparer<List<T>>
  {
    public bool Equals(List<T> x, List<T> y)
    {
      return x.Count == y.Count && x.TrueForAll(xx => y.Contains(xx));
    }

    public int GetHashCode(List<T> obj)
    {
      int result = 0;
      foreach(var tt in obj)
      {
        result = result ^ tt.GetHashCode();
      }
      return result;
    }
  }
}
