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

	public string EncodeText(string string_3, string string_4, int int_5, bool bool_6)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "^VIh,_ns7F", this, string_3, string_4, (object)int_5, (object)bool_6);
	}

	public string EncodeBytes(string string_3, byte[] byte_2, int int_5, bool bool_6)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "M87*K_ns7G", this, string_3, byte_2, (object)int_5, (object)bool_6);
	}

	private string SealBytes(string string_3, byte[] byte_2, int int_5, bool bool_6)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ")8O50_ns7G", this, string_3, byte_2, (object)int_5, (object)bool_6);
	}

	public string SealText(string string_3, string string_4, int int_5, bool bool_6)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ",f%C;_ns7F", this, string_3, string_4, (object)int_5, (object)bool_6);
	}

	public string ProtectBytes(string string_3, byte[] byte_2, int int_5, bool bool_6)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "#Je<s_ns7O", this, string_3, byte_2, (object)int_5, (object)bool_6);
	}

	private string ProcessBytes(string string_3, byte[] byte_2, int int_5, bool bool_6)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Qb^SY_ns7P", this, string_3, byte_2, (object)int_5, (object)bool_6);
	}

	private byte[] Merge(byte[] byte_2, object[] object_0)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "pqXke_ns7W", this, byte_2, object_0);
	}

	private object[] Split(byte[] byte_2)
	{
		return (object[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "3P`VP_ns7Y", this, byte_2);
	}

	private byte[] Shift(byte[] byte_2, int int_5)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "TtnXc_ns7^", this, byte_2, (object)int_5);
	}

	private byte[] Mix(byte[] byte_2, byte[] byte_3)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "ot\\Pb_ns7_", this, byte_2, byte_3);
	}

	private byte[] Slice(byte[] byte_2, int int_5, int int_6)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Qb^SY_ns7`", this, byte_2, (object)int_5, (object)int_6);
	}

	private int[,] TransformMatrix(int[,] int_0, int int_5)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "_SF./_ns7a", this, int_0, (object)int_5);
	}

	private int[,] RotateMatrix(int[,] int_0, int int_5)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "d_Ni?_ns7b", this, int_0, (object)int_5);
	}

	private int[,] MixMatrix(int[,] int_0, int int_5)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "5/>.U_ns7d", this, int_0, (object)int_5);
	}

	private int[,] FillMatrix(int[,] int_0, object[] object_0, int int_5, int int_6)
	{
		return (int[,])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "ikWOO_ns7f", this, int_0, object_0, (object)int_5, (object)int_6);
	}

	private int[] TransformRow(int[] int_0)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "n%co\\_ns7g", this, int_0);
	}

	private int[] RotateRow(int[] int_0)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Cr\"$._ns7g", this, int_0);
	}

	private int[] MixRow(int[] int_0)
	{
		return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "NPNNO_ns7h", this, int_0);
	}

	private string ToText(byte[] byte_2)
	{
		return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "m_Hf[_ns7i", this, byte_2);
	}

	private byte[] FromText(string string_3)
	{
		return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ">JS4r_ns7i", this, string_3);
	}
}
