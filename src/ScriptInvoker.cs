/// <summary>
/// Each method runs one named entry from an embedded resource stream through the host that
/// EmbeddedResources supplies. It passes an argument array whose first two slots are outputs and
/// whose later slots carry the inputs. The int that Execute returns becomes the method's result.
/// result and message are read from slots 0 and 1 in a finally block, so both are assigned before
/// the method leaves, even when Execute throws.
/// </summary>
internal sealed class ScriptInvoker
{
    public ScriptInvoker()
    {
    }
    public static int RunSimple(out string result, out string message)
    {
        // Both output slots start as null. If the host fills neither, result and message come back
        // null.
        object[] o = new object[] { null, null };
        var h = EmbeddedResources.GetHost();
        var s = EmbeddedResources.GetResourceStream();
        try
        {
            // The return value is unboxed to int, so a non-int result throws InvalidCastException.
            return (int)h.Execute(s, "dD3`>_ns5q", o);
        }
        finally
        {
            result = (string)o[0];
            message = (string)o[1];
        }
    }
    public static int RunWithArgument(out string result, out string message, string argument)
    {
        // The caller's argument sits at index 2, after the two output slots.
        object[] o = new object[] { null, null, argument };
        var h = EmbeddedResources.GetHost();
        var s = EmbeddedResources.GetResourceStream();
        try
        {
            return (int)h.Execute(s, "ftbSF_ns5r", o);
        }
        finally
        {
            result = (string)o[0];
            message = (string)o[1];
        }
    }
    public static int RunAlternate(out string result, out string message, string argument)
    {
        object[] o = new object[] { null, null, argument };
        var h = EmbeddedResources.GetHost();
        var s = EmbeddedResources.GetResourceStream();
        try
        {
            return (int)h.Execute(s, "N53EN_ns5s", o);
        }
        finally
        {
            result = (string)o[0];
            message = (string)o[1];
        }
    }
    public static int RunWithFourArguments(out string result, out string message, string argument1, string argument2, string argument3, string argument4)
    {
        // The four inputs take indices 2 to 5, in parameter order.
        object[] o = new object[] { null, null, argument1, argument2, argument3, argument4 };
        var h = EmbeddedResources.GetHost();
        var s = EmbeddedResources.GetResourceStream();
        try
        {
            return (int)h.Execute(s, "^VIh,_ns5t", o);
        }
        finally
        {
            result = (string)o[0];
            message = (string)o[1];
        }
    }
    public static int RunWithTwoArguments(out string result, out string message, string argument1, string argument2)
    {
        object[] o = new object[] { null, null, argument1, argument2 };
        var h = EmbeddedResources.GetHost();
        var s = EmbeddedResources.GetResourceStream();
        try
        {
            return (int)h.Execute(s, "dD3`>_ns6!", o);
        }
        finally
        {
            result = (string)o[0];
            message = (string)o[1];
        }
    }
}
