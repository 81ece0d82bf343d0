/// <summary>
/// Decides whether two types have the same shape and scores their agreement in num. Identical types
/// score 1. By-ref, pointer and array forms, the arrays with equal rank, must appear on both sides
/// and pass through to their element types. Other distinct non-generic types fail.
/// </summary>
internal static class TypeMatcher
{
	public static bool MatchTypes(System.Type type1, System.Type type2, out int num)
	{
		num = 0;
		bool result;
		if (type1 == type2)
		{
			num = 1;
			result = true;
		}
		else if (type1 == null || type2 == null)
		{
			result = false;
		}
		else if (type1.IsByRef)
		{
			if (!type2.IsByRef)
			{
				result = false;
			}
			else
			{
				result = TypeMatcher.MatchTypes(type1.GetElementType(), type2.GetElementType(), out num);
			}
		}
		else if (type2.IsByRef)
		{
			result = false;
		}
		else if (type1.IsPointer)
		{
			if (!type2.IsPointer)
			{
				result = false;
			}
			else
			{
				result = TypeMatcher.MatchTypes(type1.GetElementType(), type2.GetElementType(), out num);
			}
		}
		else if (type2.IsPointer)
		{
			result = false;
		}
		else if (type1.IsArray)
		{
			if (!type2.IsArray)
			{
				result = false;
			}
			else if (type1.GetArrayRank() != type2.GetArrayRank())
			{
				result = false;
			}
			else
			{
				result = TypeMatcher.MatchTypes(type1.GetElementType(), type2.GetElementType(), out num);
			}
		}
		else if (type2.IsArray)
		{
			result = false;
		}
		else if (type1.IsGenericType != type2.IsGenericType)
		{
			result = false;
		}
		else if (type1.IsGenericType)
		{
			// Generic types match when both share one definition and argument count, even if some
			// arguments differ; num is 1 plus the scores of the arguments that match.
			// Dictionary<int,string> against Dictionary<int,object>: int scores 1, string and
			// object fail, so num is 2.
			System.Type type = type1.IsGenericTypeDefinition ? type1 : type1.GetGenericTypeDefinition();
			System.Type type3 = type2.IsGenericTypeDefinition ? type2 : type2.GetGenericTypeDefinition();
			if (type != type3)
			{
				result = false;
			}
			else
			{
				System.Type[] genericArguments = type1.GetGenericArguments();
				System.Type[] genericArguments2 = type2.GetGenericArguments();
				if (genericArguments.Length != genericArguments2.Length)
				{
					result = false;
				}
				else
				{
					for (int i = 0; i < genericArguments.Length; i++)
					{
						int num2;
						if (TypeMatcher.MatchTypes(genericArguments[i], genericArguments2[i], out num2))
						{
							num += num2;
						}
					}
					num++;
					result = true;
				}
			}
		}
		else if (type1 != type2)
		{
			result = false;
		}
		else
		{
			num++;
			result = true;
		}
		return result;
	}
}
