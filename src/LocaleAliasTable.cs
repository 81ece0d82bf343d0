/*
 * Maps alias strings to FormKinds values and back again. Each alias is read once from
 * StringTable.GetString2 into a public static field, and both methods read these shared fields
 * when they run, so they always work from the same list. ResolveAlias checks the groups in a fixed
 * order and turns a matching alias into its FormKinds value; any other input comes back unchanged.
 * BuildAliasEntry goes the other way: given a FormKinds value, it joins that group's aliases into
 * one string, framed and separated by two more table strings, or returns an empty string when the
 * kind is unknown.
 */
using System;
using System.Resources;

/// <summary>
/// Holds only static data and static methods, so an instance carries no state and callers use the
/// type name directly.
/// </summary>
internal sealed class LocaleAliasTable
{
    /// <summary>
    /// The body is empty, and neither method needs an instance because neither touches instance
    /// data.
    /// </summary>
    public LocaleAliasTable() { }

    /// <summary>
    /// Static initializers run in the order written, before any of these fields is read, and each
    /// one calls StringTable.GetString2 once with its own key. Group 01 has Primary, Secondary and
    /// Tertiary; every later group has only Primary and Secondary. The fields are public and not
    /// readonly, so assigning one at run time changes what ResolveAlias accepts and what
    /// BuildAliasEntry emits for that group from then on.
    /// </summary>
    public static string AliasGroup01Primary = StringTable.GetString2(-1716778831);
    public static string AliasGroup01Secondary = StringTable.GetString2(-1717159732);
    public static string AliasGroup01Tertiary = StringTable.GetString2(-1716947750);
    public static string ExtraAliasFallback = StringTable.GetString2(-1716947761);
    public static string AliasGroup02Primary = StringTable.GetString2(-1716780412);
    public static string AliasGroup02Secondary = StringTable.GetString2(-1717118485);
    public static string AliasGroup03Primary = StringTable.GetString2(-1717004142);
    public static string AliasGroup03Secondary = StringTable.GetString2(-1717480844);
    public static string AliasGroup04Primary = StringTable.GetString2(-1716947663);
    public static string AliasGroup04Secondary = StringTable.GetString2(-1717480860);
    public static string AliasGroup05Primary = StringTable.GetString2(-1716780458);
    public static string AliasGroup05Secondary = StringTable.GetString2(-1717480878);
    public static string AliasGroup06Primary = StringTable.GetString2(-1716780405);
    public static string AliasGroup06Secondary = StringTable.GetString2(-1717118501);
    public static string AliasGroup07Primary = StringTable.GetString2(-1716780433);
    public static string AliasGroup07Secondary = StringTable.GetString2(-1717480894);
    public static string AliasGroup08Primary = StringTable.GetString2(-1716778644);
    public static string AliasGroup08Secondary = StringTable.GetString2(-1717117412);
    public static string AliasGroup09Primary = StringTable.GetString2(-1717004089);
    public static string AliasGroup09Secondary = StringTable.GetString2(-1717480910);
    public static string AliasGroup10Primary = StringTable.GetString2(-1716947668);
    public static string AliasGroup10Secondary = StringTable.GetString2(-1717480926);
    public static string AliasGroup11Primary = StringTable.GetString2(-1716947674);
    public static string AliasGroup11Secondary = StringTable.GetString2(-1717480944);
    public static string AliasGroup12Primary = StringTable.GetString2(-1716570596);
    public static string AliasGroup12Secondary = StringTable.GetString2(-1717118517);
    public static string AliasGroup13Primary = StringTable.GetString2(-1716778691);
    public static string AliasGroup13Secondary = StringTable.GetString2(-1717117428);
    public static string ExtraAliasFallback2 = StringTable.GetString2(-1717541662);
    public static string AliasGroup14Primary = StringTable.GetString2(-1716777999);
    public static string AliasGroup14Secondary = StringTable.GetString2(-1717118469);
    public static string AliasGroup15Primary = StringTable.GetString2(-1716778806);
    public static string AliasGroup15Secondary = StringTable.GetString2(-1717480945);
    public static string AliasGroup16Primary = StringTable.GetString2(-1716778858);
    public static string AliasGroup16Secondary = StringTable.GetString2(-1717477889);
    public static string AliasGroup17Primary = StringTable.GetString2(-1716780430);
    public static string AliasGroup17Secondary = StringTable.GetString2(-1717477905);
    public static string AliasGroup18Primary = StringTable.GetString2(-1716780423);
    public static string AliasGroup18Secondary = StringTable.GetString2(-1717477921);
    public static string AliasGroup19Primary = StringTable.GetString2(-1716778896);
    public static string AliasGroup19Secondary = StringTable.GetString2(-1717477938);
    public static string AliasGroup20Primary = StringTable.GetString2(-1716780451);
    public static string AliasGroup20Secondary = StringTable.GetString2(-1717477955);
    public static string AliasGroup21Primary = StringTable.GetString2(-1716570208);
    public static string AliasGroup21Secondary = StringTable.GetString2(-1717477971);
    public static string AliasGroup22Primary = StringTable.GetString2(-1716778920);
    public static string AliasGroup22Secondary = StringTable.GetString2(-1717477988);
    public static string AliasGroup23Primary = StringTable.GetString2(-1716947722);
    public static string AliasGroup23Secondary = StringTable.GetString2(-1717478005);
    public static string AliasGroup24Primary = StringTable.GetString2(-1716947717);
    public static string AliasGroup24Secondary = StringTable.GetString2(-1717478023);
    public static string AliasGroup25Primary = StringTable.GetString2(-1716947744);
    public static string AliasGroup25Secondary = StringTable.GetString2(-1717478057);
    public static string AliasGroup26Primary = StringTable.GetString2(-1716778737);
    public static string AliasGroup26Secondary = StringTable.GetString2(-1717478076);
    public static string AliasGroup27Primary = StringTable.GetString2(-1716947756);
    public static string AliasGroup27Secondary = StringTable.GetString2(-1717478092);
    public static string AliasGroup28Primary = StringTable.GetString2(-1716778870);
    public static string AliasGroup28Secondary = StringTable.GetString2(-1717478109);
    public static string AliasGroup29Primary = StringTable.GetString2(-1716778613);
    public static string AliasGroup29Secondary = StringTable.GetString2(-1717478126);
    public static string AliasGroup30Primary = StringTable.GetString2(-1716778926);
    public static string AliasGroup30Secondary = StringTable.GetString2(-1717478142);
    public static string AliasGroup31Primary = StringTable.GetString2(-1716947695);
    public static string AliasGroup31Secondary = StringTable.GetString2(-1717478159);
    public static string AliasGroup32Primary = StringTable.GetString2(-1716947688);
    public static string AliasGroup32Secondary = StringTable.GetString2(-1717478175);
    public static string ExtraAliasFallback3 = StringTable.GetString2(-1716991272);

    /// <summary>
    /// Looks up an alias by scanning the groups in order from 01 to 32 with string.Equals, which is
    /// ordinal and case-sensitive. The first group with a matching alias decides the result, and
    /// later groups are not checked. An input that matches nothing costs 65 comparisons: three for
    /// group 01 and two for each of the other 31 groups. If the same alias string sits in two
    /// groups, only the earlier group can ever be returned for it.
    /// </summary>
    public static string ResolveAlias(string _bahasa)
    {
        // Because the result starts as the input, the no-match case needs no else branch: a string
        // that matches no alias is returned as it came in. As long as the alias fields are set, a
        // null input also falls through every test and comes back as null, because
        // string.Equals(string) returns false for a null argument.
        string _result = _bahasa;

        // Group 01 is the only group with three aliases, so it needs a third comparison here. The
        // || chain stops at the first success.
        if (AliasGroup01Primary.Equals(_bahasa) || AliasGroup01Secondary.Equals(_bahasa) || AliasGroup01Tertiary.Equals(_bahasa))
        {
            // Example: when _bahasa equals AliasGroup01Tertiary, the first two comparisons fail
            // and the third succeeds. The method then returns FormKinds.Kind01 without testing any
            // other group.
            _result = FormKinds.Kind01;
        }
        else if (AliasGroup02Primary.Equals(_bahasa) || AliasGroup02Secondary.Equals(_bahasa))
        {
            // From here on, each branch has the same shape, and the group number in the field
            // names matches the FormKinds number it assigns. Adding a group therefore means new
            // fields, a new branch here and a matching branch in BuildAliasEntry, or the two
            // directions stop agreeing.
            _result = FormKinds.Kind02;
        }
        else if (AliasGroup03Primary.Equals(_bahasa) || AliasGroup03Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind03;
        }
        else if (AliasGroup04Primary.Equals(_bahasa) || AliasGroup04Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind04;
        }
        else if (AliasGroup05Primary.Equals(_bahasa) || AliasGroup05Secondary.Equals(_bahasa))
        {
            // Example: an input equal to AliasGroup05Secondary first fails nine comparisons, three
            // in group 01 and two each in groups 02 to 04. It then fails AliasGroup05Primary and
            // matches on the eleventh comparison, so the result is FormKinds.Kind05.
            _result = FormKinds.Kind05;
        }
        else if (AliasGroup06Primary.Equals(_bahasa) || AliasGroup06Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind06;
        }
        else if (AliasGroup07Primary.Equals(_bahasa) || AliasGroup07Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind07;
        }
        else if (AliasGroup08Primary.Equals(_bahasa) || AliasGroup08Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind08;
        }
        else if (AliasGroup09Primary.Equals(_bahasa) || AliasGroup09Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind09;
        }
        else if (AliasGroup10Primary.Equals(_bahasa) || AliasGroup10Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind10;
        }
        else if (AliasGroup11Primary.Equals(_bahasa) || AliasGroup11Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind11;
        }
        else if (AliasGroup12Primary.Equals(_bahasa) || AliasGroup12Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind12;
        }
        else if (AliasGroup13Primary.Equals(_bahasa) || AliasGroup13Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind13;
        }
        else if (AliasGroup14Primary.Equals(_bahasa) || AliasGroup14Secondary.Equals(_bahasa))
        {
            // Group 14's fields are declared after one that belongs to no group, but declaration
            // order has no effect here; only the order of these branches decides which match wins.
            _result = FormKinds.Kind14;
        }
        else if (AliasGroup15Primary.Equals(_bahasa) || AliasGroup15Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind15;
        }
        else if (AliasGroup16Primary.Equals(_bahasa) || AliasGroup16Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind16;
        }
        else if (AliasGroup17Primary.Equals(_bahasa) || AliasGroup17Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind17;
        }
        else if (AliasGroup18Primary.Equals(_bahasa) || AliasGroup18Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind18;
        }
        else if (AliasGroup19Primary.Equals(_bahasa) || AliasGroup19Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind19;
        }
        else if (AliasGroup20Primary.Equals(_bahasa) || AliasGroup20Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind20;
        }
        else if (AliasGroup21Primary.Equals(_bahasa) || AliasGroup21Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind21;
        }
        else if (AliasGroup22Primary.Equals(_bahasa) || AliasGroup22Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind22;
        }
        else if (AliasGroup23Primary.Equals(_bahasa) || AliasGroup23Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind23;
        }
        else if (AliasGroup24Primary.Equals(_bahasa) || AliasGroup24Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind24;
        }
        else if (AliasGroup25Primary.Equals(_bahasa) || AliasGroup25Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind25;
        }
        else if (AliasGroup26Primary.Equals(_bahasa) || AliasGroup26Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind26;
        }
        else if (AliasGroup27Primary.Equals(_bahasa) || AliasGroup27Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind27;
        }
        else if (AliasGroup28Primary.Equals(_bahasa) || AliasGroup28Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind28;
        }
        else if (AliasGroup29Primary.Equals(_bahasa) || AliasGroup29Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind29;
        }
        else if (AliasGroup30Primary.Equals(_bahasa) || AliasGroup30Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind30;
        }
        else if (AliasGroup31Primary.Equals(_bahasa) || AliasGroup31Secondary.Equals(_bahasa))
        {
            _result = FormKinds.Kind31;
        }
        else if (AliasGroup32Primary.Equals(_bahasa) || AliasGroup32Secondary.Equals(_bahasa))
        {
            // This is the last group. An input that fails this test has failed all 65 comparisons
            // and keeps its original value.
            _result = FormKinds.Kind32;
        }
        // Returns either a FormKinds value or the unchanged input. Comparing the result with the
        // input shows whether a group matched, except when an alias happens to equal its own
        // FormKinds value.
        return _result;
    }
    /// <summary>
    /// Does the reverse of ResolveAlias: it takes a FormKinds value and builds one string that
    /// lists the aliases of its group. The kind is compared with Kind01 through Kind32 in order,
    /// and only the first matching branch builds a string. Each branch reads the alias fields at
    /// call time, so the output reflects any reassignment of those fields.
    /// </summary>
    public static string BuildAliasEntry(string _formKind)
    {
        // Any kind outside Kind01 to Kind32 ends with this empty string. Unlike ResolveAlias, the
        // input is not handed back, so an empty result is how a caller recognises an unknown kind.
        string _result = string.Empty;

        // The FormKinds value receives the Equals call and _formKind is its argument, so a null
        // _formKind makes every test return false and produces the empty result, with no
        // exception.
        if (FormKinds.Kind01.Equals(_formKind))
        {
            // The output is an outer string, then the aliases separated by a separator string,
            // then the outer string again. Key -1716770838 supplies the outer string at both ends
            // and key -1717139460 supplies the separator. Group 01 lists three aliases, so its
            // result has two separators where every other group has one.
            _result = StringTable.GetString2(-1716770838) + AliasGroup01Primary + StringTable.GetString2(-1717139460) + AliasGroup01Secondary + StringTable.GetString2(-1717139460) + AliasGroup01Tertiary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind02.Equals(_formKind))
        {
            // Example: call the outer string M and the separator S. For FormKinds.Kind02 the
            // result is M + AliasGroup02Primary + S + AliasGroup02Secondary + M, which lists the
            // aliases in the same Primary-then-Secondary order that ResolveAlias tests them.
            _result = StringTable.GetString2(-1716770838) + AliasGroup02Primary + StringTable.GetString2(-1717139460) + AliasGroup02Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind03.Equals(_formKind))
        {
            // M and S are fetched from StringTable again in every branch and on every call, rather
            // than kept in fields like the aliases.
            _result = StringTable.GetString2(-1716770838) + AliasGroup03Primary + StringTable.GetString2(-1717139460) + AliasGroup03Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind04.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup04Primary + StringTable.GetString2(-1717139460) + AliasGroup04Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind05.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup05Primary + StringTable.GetString2(-1717139460) + AliasGroup05Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind06.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup06Primary + StringTable.GetString2(-1717139460) + AliasGroup06Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind07.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup07Primary + StringTable.GetString2(-1717139460) + AliasGroup07Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind08.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup08Primary + StringTable.GetString2(-1717139460) + AliasGroup08Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind09.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup09Primary + StringTable.GetString2(-1717139460) + AliasGroup09Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind10.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup10Primary + StringTable.GetString2(-1717139460) + AliasGroup10Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind11.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup11Primary + StringTable.GetString2(-1717139460) + AliasGroup11Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind12.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup12Primary + StringTable.GetString2(-1717139460) + AliasGroup12Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind13.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup13Primary + StringTable.GetString2(-1717139460) + AliasGroup13Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind14.Equals(_formKind))
        {
            // Group 14 follows the same two-alias layout as group 02; only the field numbers
            // change.
            _result = StringTable.GetString2(-1716770838) + AliasGroup14Primary + StringTable.GetString2(-1717139460) + AliasGroup14Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind15.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup15Primary + StringTable.GetString2(-1717139460) + AliasGroup15Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind16.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup16Primary + StringTable.GetString2(-1717139460) + AliasGroup16Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind17.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup17Primary + StringTable.GetString2(-1717139460) + AliasGroup17Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind18.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup18Primary + StringTable.GetString2(-1717139460) + AliasGroup18Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind19.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup19Primary + StringTable.GetString2(-1717139460) + AliasGroup19Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind20.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup20Primary + StringTable.GetString2(-1717139460) + AliasGroup20Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind21.Equals(_formKind))
        {
            // The result has no trimming or escaping, so if an alias itself contained the
            // separator string, a reader of the result could not tell where one alias ends and the
            // next begins.
            _result = StringTable.GetString2(-1716770838) + AliasGroup21Primary + StringTable.GetString2(-1717139460) + AliasGroup21Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind22.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup22Primary + StringTable.GetString2(-1717139460) + AliasGroup22Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind23.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup23Primary + StringTable.GetString2(-1717139460) + AliasGroup23Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind24.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup24Primary + StringTable.GetString2(-1717139460) + AliasGroup24Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind25.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup25Primary + StringTable.GetString2(-1717139460) + AliasGroup25Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind26.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup26Primary + StringTable.GetString2(-1717139460) + AliasGroup26Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind27.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup27Primary + StringTable.GetString2(-1717139460) + AliasGroup27Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind28.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup28Primary + StringTable.GetString2(-1717139460) + AliasGroup28Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind29.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup29Primary + StringTable.GetString2(-1717139460) + AliasGroup29Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind30.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup30Primary + StringTable.GetString2(-1717139460) + AliasGroup30Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind31.Equals(_formKind))
        {
            _result = StringTable.GetString2(-1716770838) + AliasGroup31Primary + StringTable.GetString2(-1717139460) + AliasGroup31Secondary + StringTable.GetString2(-1716770838);
        }
        else if (FormKinds.Kind32.Equals(_formKind))
        {
            // This is the last branch. A kind that fails this test keeps the empty result set
            // before the first branch.
            _result = StringTable.GetString2(-1716770838) + AliasGroup32Primary + StringTable.GetString2(-1717139460) + AliasGroup32Secondary + StringTable.GetString2(-1716770838);
        }
        // Returns the framed alias list for a known kind, or string.Empty otherwise. Feeding any
        // alias taken from a Kind02 result back into ResolveAlias gives Kind02 again, unless an
        // earlier group holds the same alias string.
        return _result;
    }
}
