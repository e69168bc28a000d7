/*
 * Represents one parameter that can serve as a numbering sort key, with its id, its display name,
 * a flag telling which list holds it, and a descending flag stored as a dependency property so
 * bindings see changes; the name is resolved once, when the field is built.
 */
using Autodesk.Revit.DB;
using System.Windows;

namespace BIM.Numbering.UI.Sorting
{
  public class ParameterSortingField : DependencyObject
  {
    public static readonly DependencyProperty IsSortingDescendingProperty
      = DependencyProperty.Register("IsSortingDescending", typeof(bool), typeof(ParameterSortingField));

    public ParameterSortingField(Document revitDocument, ElementId parameterId, bool isSortingDescending, bool isSelectedForSorting)
    {
      ParameterId = parameterId;
      IsSortingDescending = isSortingDescending;
      IsSelectedForSorting = isSelectedForSorting;
      // Negative ids denote built-in parameters, whose label comes from LabelUtils rather than
      // from an element.
      if (parameterId.IntegerValue < 0)
      {
        ParameterName = LabelUtils.GetLabelFor((BuiltInParameter)parameterId.IntegerValue);
      }
      else
      {
        Element paramElement = revitDocument.GetElement(parameterId);
        // An id with no element in the document yields an empty name instead of throwing.
        ParameterName = (paramElement != null)
          ? paramElement.Name
          : string.Empty;
      }
    }

    public override string ToString()
    {
      return this.ParameterName;
    }

    public string ParameterName { get; private set; }
    public ElementId ParameterId { get; private set; }
    public bool IsSelectedForSorting { get; set; }
    public bool IsSortingDescending
    {
      get { return (bool)GetValue(IsSortingDescendingProperty); }
      set { SetValue(IsSortingDescendingProperty, value); }
    }
  }
}
