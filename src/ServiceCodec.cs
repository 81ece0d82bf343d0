/*
 * Both Encode overloads wrap their single argument in an object array and pass it, with a resource
 * stream and a fixed key, to the host's antp call, casting the result to String.
 */
using System;
using System.Windows.Forms;

internal sealed class ServiceCodec {
    public static String Encode(Byte[] _buffer) {
        object[] args = new object[1];
        args[0] = _buffer;
        return (String)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "ftt_H_ns5I", args);
    }

    public static String Encode(String _message) {
        object[] args = new object[1];
        args[0] = _message;
        return (String)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "?,FS!_ns5J", args);
    }
}
