using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// Comparison of elements based on ids. If given two null elements, return true.
   /// </summary>
   public class ElementEqualityComparerById : IEqualityComparer<Element>
   {
      /// <summary>
      /// Two null elements compare equal; one null and one non-null never do. Non-null elements
      /// match only by Id, so two objects for the same element count as one.
      /// </summary>
      public bool Equals(Element e1, Element e2)
      {
         if (e1 == null && e2 == null)
         {
            return true;
         }
         if (e1 == null || e2 == null)
         {
            return false;
         }
         return (e1.Id.Equals(e2.Id));
      }

      /// <summary>
      /// Throws on a null element, unlike Equals, so null keys cannot go into a hash set using this
      /// comparer.
      /// </summary>
      public int GetHashCode(Element elem)
      {
         return elem.Id.GetHashCode();
      }
   }
}
