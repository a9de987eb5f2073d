/*
 * Defines a sealed, data-free attribute that takes one type argument when applied.
 */
namespace EditorAttributes {
    using System;

    public sealed class TargetTypeAttribute : Attribute {
        public TargetTypeAttribute(Type targetType) {
        } // constructor
    } // class TargetTypeAttribute
} // namespace EditorAttributes
