using System;
using System.Reflection;

internal sealed class FieldValueNode : FixedSizeBase
{
    private object value;
    private FieldInfo field;
    private FixedSizeBase next;

    public FieldValueNode(FieldInfo field, object value) : this()
    {
        this.SetField(field);
        this.SetValue(value);
    }

    public FieldValueNode(FieldInfo field, object value, FixedSizeBase next) : this(field, value)
    {
        this.SetNext(next);
    }

    private FieldValueNode() : base(18)
    {
    }

    public object GetValue()
    {
        return this.value;
    }

    private void SetValue(object value)
    {
        this.value = value;
    }

    public FieldInfo GetField()
    {
        return this.field;
    }

    private void SetField(FieldInfo field)
    {
        this.field = field;
    }

    public FixedSizeBase GetNext()
    {
        return this.next;
    }

    private void SetNext(FixedSizeBase next)
    {
        this.next = next;
    }

    public override TreeNode __nfc653cb15d6422ceaad57ac9(TreeNode other)
    {
        this.ftk(other.anpk());
        if (other.ftk() == 18)
        {
            FieldValueNode source = (FieldValueNode)other;
            this.SetValue(source.GetValue());
            this.SetField(source.GetField());
        }
        else
            throw new ArgumentOutOfRangeException();
        return this;
    }

    /// <summary>Создает объект, который является копией данного экземпляра.</summary>
    /// <returns>Ссылка на клон данного экземпляра.</returns>
    public override TreeNode Clone()
    {
        FieldValueNode clone = new FieldValueNode();
        clone.SetValue(this.GetValue());
        clone.SetField(this.GetField());
        clone.SetNext(this.GetNext());
        clone.ftk(this.anpk());
        return clone;
    }
}
