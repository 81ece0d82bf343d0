internal sealed class DispatchProxy
{
	private byte[] buffer;

	private byte[,] table;

	public DispatchProxy()
	{
		this.Initialize();
	}

	public void Initialize()
	{
		EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", this);
	}

	public string EncodeText(string key, string text, int option, bool flag)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "^VIh,_ns7F", this, key, text, (object)option, (object)flag);
	}

	public string EncodeBytes(string key, byte[] data, int option, bool flag)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "M87*K_ns7G", this, key, data, (object)option, (object)flag);
	}

	private string SealBytes(string key, byte[] data, int option, bool flag)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ")8O50_ns7G", this, key, data, (object)option, (object)flag);
	}

	public string SealText(string key, string text, int option, bool flag)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ",f%C;_ns7F", this, key, text, (object)option, (object)flag);
	}

	public string ProtectBytes(string key, byte[] data, int option, bool flag)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "#Je<s_ns7O", this, key, data, (object)option, (object)flag);
	}

	private string ProcessBytes(string key, byte[] data, int option, bool flag)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Qb^SY_ns7P", this, key, data, (object)option, (object)flag);
	}

	private byte[] Merge(byte[] data, object[] parts)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "pqXke_ns7W", this, data, parts);
	}

	private object[] Split(byte[] data)
	{
		return (object[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "3P`VP_ns7Y", this, data);
	}

	private byte[] Shift(byte[] data, int count)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "TtnXc_ns7^", this, data, (object)count);
	}

	private byte[] Mix(byte[] data, byte[] other)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "ot\\Pb_ns7_", this, data, other);
	}

	private byte[] Slice(byte[] data, int start, int length)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Qb^SY_ns7`", this, data, (object)start, (object)length);
	}

	private int[,] TransformMatrix(int[,] matrix, int step)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "_SF./_ns7a", this, matrix, (object)step);
	}

	private int[,] RotateMatrix(int[,] matrix, int count)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "d_Ni?_ns7b", this, matrix, (object)count);
	}

	private int[,] MixMatrix(int[,] matrix, int step)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "5/>.U_ns7d", this, matrix, (object)step);
	}

	private int[,] FillMatrix(int[,] matrix, object[] values, int start, int length)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "ikWOO_ns7f", this, matrix, values, (object)start, (object)length);
	}

	private int[] TransformRow(int[] row)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "n%co\\_ns7g", this, row);
	}

	private int[] RotateRow(int[] row)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Cr\"$._ns7g", this, row);
	}

	private int[] MixRow(int[] row)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "NPNNO_ns7h", this, row);
	}

	private string ToText(byte[] data)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "m_Hf[_ns7i", this, data);
	}

	private byte[] FromText(string text)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ">JS4r_ns7i", this, text);
	}
}
