using System.IO.Ports;
using System.Text;

/// <summary>
/// The cash drawer on a serial port (the port name the settings forms pick): opening it sends the
/// drawer kick command, ESC p 0 25 250, or the command text given, at 9600 baud, 8 data bits,
/// no parity and one stop bit. Each character of the text is sent as one byte.
/// </summary>
internal sealed class ResultViewer
{
    private const string DefaultCommand = "\x1B\x70\x00\x19\xFA";

    private readonly string portName;

    public ResultViewer(string portName)
    {
        this.portName = portName;
    }

    public void Open()
    {
        Open(DefaultCommand);
    }

    public void Open(string command)
    {
        byte[] bytes = Encoding.GetEncoding(28591).GetBytes(command);
        using (SerialPort port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One))
        {
            port.Open();
            port.Write(bytes, 0, bytes.Length);
        }
    }
}
