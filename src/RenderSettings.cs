/*
 * Mutable bundle of five integer settings with built-in defaults, compared by value: two instances
 * are equal when all five getters match, and the hash mixes the same five values in a fixed order.
 */
using System;

internal sealed class RenderSettings: IEquatable<RenderSettings>
{
	private int opacity = 255;

	private int width = 12;

	private int margin = 96;

	private int gap = 10;

	private int step = 4;

	public RenderSettings()
	{
	}

	/// <summary>
	/// GetDefault returns this one shared instance rather than a copy, so a setter called on it
	/// changes what every later GetDefault caller sees.
	/// </summary>
	private static readonly RenderSettings defaultSettings = new RenderSettings();

	public int Opacity()
	{
		return this.opacity;
	}

	public void SetOpacity(int value)
	{
		this.opacity = value;
	}

	public int Width()
	{
		return this.width;
	}

	public void SetWidth(int value)
	{
		this.width = value;
	}

	public int Margin()
	{
		return this.margin;
	}

	public void SetMargin(int value)
	{
		this.margin = value;
	}

	public int Gap()
	{
		return this.gap;
	}

	public void SetGap(int value)
	{
		this.gap = value;
	}

	public int Step()
	{
		return this.step;
	}

	public void SetStep(int value)
	{
		this.step = value;
	}

	public static RenderSettings GetDefault()
	{
		return RenderSettings.defaultSettings;
	}

	public override bool Equals(object other)
	{
		return RenderSettings.AreEqual(this, other as RenderSettings);
	}

	public bool Equals(RenderSettings other)
	{
		return RenderSettings.AreEqual(this, other);
	}

	public static bool AreEqual(RenderSettings left, RenderSettings right)
	{
		// The reference test comes first, so the same instance, or two nulls, count as equal
		// before any field is read.
		if (left == right)
		{
			return true;
		}
		if (left == null || right == null)
		{
			return false;
		}
		return left.Opacity() == right.Opacity() && left.Width() == right.Width() && left.Margin() == right.Margin() && left.Gap() == right.Gap() && left.Step() == right.Step();
	}

	public override int GetHashCode()
	{
		// Each step multiplies the running sum by the same factor before adding the next field, so
		// field order affects the result; overflow wraps in the default unchecked context.
		return ((((-8832819 + this.Opacity().GetHashCode()) * -1521134295 + this.Width().GetHashCode()) * -1521134295 + this.Margin().GetHashCode()) * -1521134295 + this.Gap().GetHashCode()) * -1521134295 + this.Step().GetHashCode();
	}
}
