/// <summary>
/// One entry of the ServiceProvider's descriptor table: an opcode's code and the kind of operand
/// that follows it.
/// </summary>
internal sealed class OpcodeInfo
{
    public readonly int Code;

    public readonly int OperandKind;

    public OpcodeInfo(int code, int operandKind)
    {
        Code = code;
        OperandKind = operandKind;
    }
}
