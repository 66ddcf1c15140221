using IdeaBlade.Util;
using IdeaBlade.Persistence;

namespace Model {
  public static partial class EntityPropertyDescriptors {
 
    /// <summary>
    /// Provides strongly-typed <see cref="AdaptedPropertyDescriptor"/> properties for use when
    /// databinding an instance of the <see cref="_viewReceiptSummary"/> type.
    /// </summary>
    public partial class _viewReceiptSummaryPropertyDescriptor : AdaptedPropertyDescriptor {

      /// <summary>Returns the property descriptor for the <see cref="_viewReceiptSummary.InvGroupId"/> property.</summary>
      public AdaptedPropertyDescriptor InvGroupId { get { return Get("InvGroupId"); } }
      /// <summary>Returns the property descriptor for the <see cref="_viewReceiptSummary.LocationId"/> property.</summary>
      public AdaptedPropertyDescriptor LocationId { get { return Get("LocationId"); } }
      
      // Make the descriptors available in a non-generic way for easy access from "associated"
      // property descriptors.  This enables navigation of related objects in databinding.
      internal static _viewReceiptSummaryPropertyDescriptor Instance = new _viewReceiptSummaryPropertyDescriptor(typeof(_viewReceiptSummary));

    }

  }

}
