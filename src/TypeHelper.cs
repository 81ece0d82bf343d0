/*
 * Reflection helpers that take a type apart into its base type and its array, by-ref and pointer
 * layers, and can rebuild it. GetTypeSpec reads those layers from a Type and ParseTypeSpec reads
 * them from a name's suffix. Both return a Stack of Dimensions whose top is the innermost layer,
 * so ApplyTypeSpec can pop the layers back onto a base type in order. GetTypeCode maps a type to
 * an integer code, using a table first and a few category checks after it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

static class TypeHelper
{
    /// <summary>
    /// Cached Type objects for comparisons. NullableType is the open generic definition, which
    /// IsNullableType compares against.
    /// </summary>
    public static readonly Type ObjectType = typeof(object), ValueTypeType = typeof(ValueType), EnumType = typeof(Enum), NullableType = typeof(Nullable<>), VoidType = typeof(void);
    public static readonly Assembly CurrentAssembly = typeof(TypeHelper).Assembly;

    /// <summary>
    /// Only closed forms such as int? match. The open definition Nullable&lt;&gt; itself returns
    /// false.
    /// </summary>
    public static bool IsNullableType(Type type)
    {
        return type.IsGenericType && !type.IsGenericTypeDefinition
            && type.GetGenericTypeDefinition() == NullableType;
    }

    /// <summary>
    /// Strips every layer: for a pointer-to-int array, the array, then the pointer, are removed,
    /// leaving int.
    /// </summary>
    public static Type GetRootElementType(Type type)
    {
        while (type.HasElementType)
            type = type.GetElementType();
        return type;
    }

    /// <summary>
    /// Strips one layer only, and only from a pointer or by-ref type: int** gives int*, and int[]
    /// is returned unchanged.
    /// </summary>
    public static Type GetElementTypeOrSelf(Type type)
    {
        if (type.HasElementType && !type.IsArray)
            type = type.GetElementType();
        return type;
    }

    public static Stack<Dimensions> GetTypeSpec(Type type)
    {
        var stack = new Stack<Dimensions>();
        var t = type;
        while (true)
        {
            // Kind encodes the layer kind: 2 is an array (Rank holds its rank), 1 is by-ref and
            // 0 is a pointer. ApplyTypeSpec switches on the same three values, so the two must
            // stay in step.
            if (t.IsArray)
                stack.Push(new Dimensions { Kind = 2, Rank = t.GetArrayRank() });
            else if (t.IsByRef)
                stack.Push(new Dimensions { Kind = 1 });
            else if (t.IsPointer)
                stack.Push(new Dimensions { Kind = 0 });
            else
                break;
            // The walk runs outermost to innermost, so the innermost layer ends up on top of the
            // stack.
            t = t.GetElementType();
        }

        return stack;
    }

    /// <summary>
    /// Strips suffixes from the end of the text, so the outermost layer is pushed first and the
    /// innermost ends on top. This is the same order GetTypeSpec produces. Text with no recognised
    /// suffix gives an empty stack.
    /// </summary>
    public static Stack<Dimensions> ParseTypeSpec(string decoration)
    {
        var s = decoration;
        int i;
        var stack = new Stack<Dimensions>();

        while (true)
        {
            if (s.EndsWith(StringTable.GetString2(-1716769594), StringComparison.Ordinal))
            {
                stack.Push(new Dimensions { Kind = 1 });
                s = s.Substring(0, s.Length - 1);
            }
            else if (s.EndsWith(StringTable.GetString2(-1716769586), StringComparison.Ordinal))
            {
                stack.Push(new Dimensions { Kind = 0 });
                s = s.Substring(0, s.Length - 1);
            }
            else if (s.EndsWith(StringTable.GetString2(-1716769610), StringComparison.Ordinal))
            {
                stack.Push(new Dimensions { Kind = 2, Rank = 1 });
                s = s.Substring(0, s.Length - 2);
            }
            else if (s.EndsWith(StringTable.GetString2(-1716769603), StringComparison.Ordinal))
            {
                // Scanning starts one character before the last and moves left. Every comma raises
                // the rank, so two commas before the '[' give rank 3.
                var rank = 1;
                var lbracket = -1;
                for (i = s.Length - 2; i >= 0; i--)
                {
                    if (s[i] == ',')
                        rank++;
                    else if (s[i] == '[')
                    {
                        lbracket = i;
                        i = -1;
                        break;
                    }
                    else
                        throw new InvalidOperationException(StringTable.GetString2(-1716769628));
                }

                // Throws if no '[' is found before the start of the text.
                if (lbracket < 0)
                    throw new InvalidOperationException(StringTable.GetString2(-1716769642));

                s = s.Substring(0, lbracket);
                stack.Push(new Dimensions { Kind = 2, Rank = rank });
            }
            else
                break;
        }

        return stack;
    }

    /// <summary>
    /// Pops every entry, so the caller's stack is left empty. The top entry is applied first, to
    /// the innermost layer, which rebuilds the layers in their original order.
    /// </summary>
    public static Type ApplyTypeSpec(Type type, Stack<Dimensions> decoration)
    {
        var res = type;
        while (decoration.Count > 0)
        {
            var helper = decoration.Pop();
            // Any Kind value other than 0, 1 or 2 is skipped silently, and that layer is dropped.
            switch (helper.Kind)
            {
                case 2:
                    // Rank 1 uses the parameterless MakeArrayType, which gives an ordinary
                    // single-dimensional array.
                    if (helper.Rank == 1)
                        res = res.MakeArrayType();
                    else
                        res = res.MakeArrayType(helper.Rank);
                    break;
                case 1:
                    res = res.MakeByRefType();
                    break;
                case 0:
                    res = res.MakePointerType();
                    break;
            }
        }
        return res;
    }

    /// <summary>
    /// Table hits win first, so string gives 10 before the other checks. int[] gives 9, an enum 19,
    /// int? 5 and any other struct 25. Reference types not in the table give 4.
    /// </summary>
    public static int GetTypeCode(Type type)
    {
        int i;
        if (PrimitiveTypeCodes.Codes.TryGetValue(type, out i))
            return i;

        if (type.IsArray)
            return 9;

        if (type.IsValueType)
        {
            if (type.IsSubclassOf(EnumType))
                return 19;
            if (IsNullableType(type))
                return 5;
            return 25;
        }

        return 4;
    }

    private static class PrimitiveTypeCodes
    {
        /// <summary>
        /// Exact-type lookup only: an enum with an int underlying type is not found here and falls
        /// through to the enum check.
        /// </summary>
        public static readonly Dictionary<Type, int> Codes = new Dictionary<Type, int>
        {
            { typeof(object), 7 },
            { typeof(byte), 12 },
            { typeof(sbyte), 17 },
            { typeof(short), 26 },
            { typeof(int), 1 },
            { typeof(long), 13 },
            { typeof(ushort), 16 },
            { typeof(uint), 3 },
            { typeof(ulong), 14 },
            { typeof(IntPtr), 0 },
            { typeof(UIntPtr), 20 },
            { typeof(float), 22 },
            { typeof(double), 8 },
            { typeof(bool), 15 },
            { typeof(char), 6 },
            { typeof(string), 10 }
        };
    }
}
