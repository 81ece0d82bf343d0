/*
 * Abstract fixed-size value that can test equivalence with another value and carries a settable
 * target type.
 */
using System;
internal abstract class ComparableValue : FixedSizeBase {
    private System.Type targetType;
    public abstract bool IsEquivalentTo(ComparableValue other);
    public ComparableValue(int size) : base(size) {
    }
    public System.Type GetTargetType() {
        return targetType;
    }
    public void SetTargetType(System.Type type) {
        targetType = type;
    }
}
