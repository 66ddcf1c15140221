/*
 * Declares a nested descriptor type whose only code passes its type argument on to
 * AdaptedPropertyDescriptor's constructor.
 */
using System;
using IdeaBlade.Util;

namespace Model {
  public static partial class EntityPropertyDescriptors {

    public partial class _viewReceiptSummaryPropertyDescriptor : AdaptedPropertyDescriptor {

      public _viewReceiptSummaryPropertyDescriptor(Type pType) : base(pType) { }

    }

  }

}
