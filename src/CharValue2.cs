using System;

internal sealed class CharValue2 : TreeNode
{
    private char charValue;

    public CharValue2()
        : base(6)
    {
    }

    public char GetValue()
    {
        return charValue;
    }

    public void SetValue(char value)
    {
        charValue = value;
    }

    public override object BoxedValue
    {
        get
        {
            return GetValue();
        }
        set
        {
            SetValue(Convert.ToChar(value));
        }
    }

    public override TreeNode CopyFrom(TreeNode source)
    {
        SetTag(source.GetTag());

        switch (source.GetKind())
        {
            case 15:
                SetValue(Convert.ToChar(((ByteValue)source).GetValue()));
                break;
            case 1:
                SetValue((char)((ErrorCodeException)source).GetCode());
                break;
            case 13:
                SetValue((char)((DoubleValue2)source).GetValue());
                break;
            case 26:
                SetValue((char)((DateValue)source).GetValue());
                break;
            case 3:
                SetValue((char)((CharValue)source).GetValue());
                break;
            case 14:
                SetValue((char)((UInt64Value)source).Value());
                break;
            case 16:
                SetValue((char)((UShortValue)source).GetValue());
                break;
            case 0:
                SetValue((char)(int)((IntPtrValue)source).GetValue());
                break;
            case 20:
                SetValue((char)(uint)((NuintValue)source).Value());
                break;
            case 7:
                SetValue(Convert.ToChar(((ObjectCell)source).Value()));
                break;
            case 17:
                SetValue((char)((LinkValue)source).GetValue());
                break;
            case 12:
                SetValue((char)((ByteValue2)source).GetValue());
                break;
            case 6:
                SetValue(((CharValue2)source).GetValue());
                break;
            case 19:
                SetValue(Convert.ToChar(((EnumWrapper)source).GetValue()));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }

    public override TreeNode Clone()
    {
        CharValue2 copy = new CharValue2();
        copy.SetValue(charValue);
        copy.SetTag(GetTag());
        return copy;
    }
}
