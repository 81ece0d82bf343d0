/// <summary>
/// A helper that ResultForm2 creates into a field (mHelper) and never calls; the program uses none of
/// its members, so it has none here.
/// </summary>
internal sealed class ResultForm2Helper
{
}
