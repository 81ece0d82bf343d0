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

    /// <summary>
    /// The value of the field in the held object. Setting it writes the field and, when this node
    /// was reached through another one, stores the changed object back through that node, so a
    /// field of a struct held elsewhere is updated where it lives.
    /// </summary>
    public override object BoxedValue
    {
        get
        {
            return this.GetField().GetValue(this.GetValue());
        }
        set
        {
            object owner = this.GetValue();
            this.GetField().SetValue(owner, value);
            if (this.GetNext() != null)
            {
                this.GetNext().BoxedValue = owner;
            }
        }
    }

    public override TreeNode CopyFrom(TreeNode other)
    {
        this.SetTag(other.GetTag());
        if (other.GetKind() == 18)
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
        clone.SetTag(this.GetTag());
        return clone;
    }
}
