public sealed partial class FilterForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Fills the form's selector editors from stored values and then hides two labels and two
    /// editors. Each editor's EditValue comes from GetMappedValue, called with a key string that
    /// StringTable.GetString2 returns for a fixed integer. The method reads from no other editor
    /// and branches on nothing, so each assignment stands alone. Move, add or remove a line and
    /// only that editor's value changes, as long as the editor name and its integer key stay paired
    /// on the same line.
    /// </summary>
    private void InitializeSelectors()
    {
        // Each line follows one pattern: the integer picks a key string from StringTable,
        // GetMappedValue turns that key into a value, and the result goes straight into the
        // editor's EditValue. Nothing here checks the result, so whatever GetMappedValue returns
        // is what the editor holds. For example, ParameterLookUp01 gets the value mapped from the
        // key at -1716754049.
        ParameterLookUp01.EditValue = GetMappedValue(StringTable.GetString2(-1716754049));
        // The lines do not follow the numeric suffixes: ParameterLookUp03 and ParameterLookUp04
        // are set before ParameterLookUp02. The integer on a line belongs to that editor, not to
        // its position, so sorting these lines by control name is fine as long as each integer
        // stays with its control.
        ParameterLookUp03.EditValue = GetMappedValue(StringTable.GetString2(-1716754068));
        ParameterLookUp04.EditValue = GetMappedValue(StringTable.GetString2(-1716754088));
        ParameterLookUp02.EditValue = GetMappedValue(StringTable.GetString2(-1716754124));
        ParameterLookUp37.EditValue = GetMappedValue(StringTable.GetString2(-1716754144));
        ParameterLookUp72.EditValue = GetMappedValue(StringTable.GetString2(-1716754172));
        ParameterLookUp73.EditValue = GetMappedValue(StringTable.GetString2(-1716754182));
        ParameterLookUp71.EditValue = GetMappedValue(StringTable.GetString2(-1716754210));
        ParameterLookUp28.EditValue = GetMappedValue(StringTable.GetString2(-1716754250));
        ParameterLookUp27.EditValue = GetMappedValue(StringTable.GetString2(-1716754267));
        ParameterLookUp29.EditValue = GetMappedValue(StringTable.GetString2(-1716754284));
        ParameterLookUp38.EditValue = GetMappedValue(StringTable.GetString2(-1716754301));
        // ParameterLookUp93 is still given its stored value even though it is hidden at the end of this method,
        // so whatever the form later reads from ParameterLookUp93.EditValue stays the stored value rather than
        // an empty editor.
        ParameterLookUp93.EditValue = GetMappedValue(StringTable.GetString2(-1716754318));
        // ParameterLookUp92 is likewise filled before being hidden, for the same reason as ParameterLookUp93.
        ParameterLookUp92.EditValue = GetMappedValue(StringTable.GetString2(-1716754336));
        // Integers that lie close together do not have to belong to neighbouring editors. Here
        // -1716754338 for ParameterLookUp63 comes right after -1716754336 for ParameterLookUp92.
        // The next line jumps to -1716780476, and -1716780499 and -1716780495 are set in reverse
        // order. Copy each integer exactly from its own line rather than working it out from the
        // ones nearby.
        ParameterLookUp63.EditValue = GetMappedValue(StringTable.GetString2(-1716754338));
        ParameterLookUp83.EditValue = GetMappedValue(StringTable.GetString2(-1716780476));
        ParameterLookUp64.EditValue = GetMappedValue(StringTable.GetString2(-1716780499));
        ParameterLookUp82.EditValue = GetMappedValue(StringTable.GetString2(-1716780495));
        ParameterLookUp84.EditValue = GetMappedValue(StringTable.GetString2(-1716780534));
        ParameterLookUp85.EditValue = GetMappedValue(StringTable.GetString2(-1716780516));
        ParameterLookUp05.EditValue = GetMappedValue(StringTable.GetString2(-1716754355));
        ParameterLookUp09.EditValue = GetMappedValue(StringTable.GetString2(-1716754376));
        ParameterLookUp07.EditValue = GetMappedValue(StringTable.GetString2(-1716754414));
        ParameterLookUp08.EditValue = GetMappedValue(StringTable.GetString2(-1716754419));
        ParameterLookUp06.EditValue = GetMappedValue(StringTable.GetString2(-1716753414));
        ParameterLookUp58.EditValue = GetMappedValue(StringTable.GetString2(-1716753451));
        ParameterLookUp77.EditValue = GetMappedValue(StringTable.GetString2(-1716753469));
        ParameterLookUp11.EditValue = GetMappedValue(StringTable.GetString2(-1716753476));
        ParameterLookUp10.EditValue = GetMappedValue(StringTable.GetString2(-1716753495));
        ParameterLookUp13.EditValue = GetMappedValue(StringTable.GetString2(-1716753531));
        ParameterLookUp14.EditValue = GetMappedValue(StringTable.GetString2(-1716753550));
        ParameterLookUp12.EditValue = GetMappedValue(StringTable.GetString2(-1716753567));
        ParameterLookUp76.EditValue = GetMappedValue(StringTable.GetString2(-1716753570));
        ParameterLookUp40.EditValue = GetMappedValue(StringTable.GetString2(-1716753591));
        ParameterLookUp39.EditValue = GetMappedValue(StringTable.GetString2(-1716753626));
        ParameterLookUp41.EditValue = GetMappedValue(StringTable.GetString2(-1716753646));
        ParameterLookUp81.EditValue = GetMappedValue(StringTable.GetString2(-1716753649));
        // Editor names run to three digits, as ParameterLookUp101 does here. A new selector needs
        // its own line in this method with its own StringTable integer, or it shows no stored
        // value when the form opens.
        ParameterLookUp101.EditValue = GetMappedValue(StringTable.GetString2(-1716753669));
        ParameterLookUp53.EditValue = GetMappedValue(StringTable.GetString2(-1716753706));
        ParameterLookUp52.EditValue = GetMappedValue(StringTable.GetString2(-1716753726));
        ParameterLookUp54.EditValue = GetMappedValue(StringTable.GetString2(-1716753731));
        ParameterLookUp86.EditValue = GetMappedValue(StringTable.GetString2(-1716753751));
        ParameterLookUp69.EditValue = GetMappedValue(StringTable.GetString2(-1716753788));
        ParameterLookUp68.EditValue = GetMappedValue(StringTable.GetString2(-1716753807));
        ParameterLookUp70.EditValue = GetMappedValue(StringTable.GetString2(-1716753811));
        ParameterLookUp74.EditValue = GetMappedValue(StringTable.GetString2(-1716753830));
        ParameterLookUp87.EditValue = GetMappedValue(StringTable.GetString2(-1716777498));
        ParameterLookUp100.EditValue = GetMappedValue(StringTable.GetString2(-1716753872));
        ParameterLookUp66.EditValue = GetMappedValue(StringTable.GetString2(-1716753877));
        ParameterLookUp65.EditValue = GetMappedValue(StringTable.GetString2(-1716753913));
        ParameterLookUp67.EditValue = GetMappedValue(StringTable.GetString2(-1716750862));
        ParameterLookUp75.EditValue = GetMappedValue(StringTable.GetString2(-1716750866));

        // The blank line above only splits the list into two blocks. Nothing runs between them, so
        // both blocks are set in one pass with no step in between.
        ParameterLookUp88.EditValue = GetMappedValue(StringTable.GetString2(-1716750909));
        ParameterLookUp16.EditValue = GetMappedValue(StringTable.GetString2(-1716750914));
        ParameterLookUp15.EditValue = GetMappedValue(StringTable.GetString2(-1716750935));
        ParameterLookUp18.EditValue = GetMappedValue(StringTable.GetString2(-1716750973));
        ParameterLookUp19.EditValue = GetMappedValue(StringTable.GetString2(-1716750978));
        ParameterLookUp17.EditValue = GetMappedValue(StringTable.GetString2(-1716750997));
        ParameterLookUp25.EditValue = GetMappedValue(StringTable.GetString2(-1716751034));
        ParameterLookUp90.EditValue = GetMappedValue(StringTable.GetString2(-1716751056));
        ParameterLookUp55.EditValue = GetMappedValue(StringTable.GetString2(-1716751082));
        ParameterLookUp56.EditValue = GetMappedValue(StringTable.GetString2(-1716751103));
        ParameterLookUp96.EditValue = GetMappedValue(StringTable.GetString2(-1716751105));
        ParameterLookUp60.EditValue = GetMappedValue(StringTable.GetString2(-1716751127));
        ParameterLookUp80.EditValue = GetMappedValue(StringTable.GetString2(-1716751161));
        ParameterLookUp98.EditValue = GetMappedValue(StringTable.GetString2(-1716751184));
        ParameterLookUp21.EditValue = GetMappedValue(StringTable.GetString2(-1716751215));
        ParameterLookUp20.EditValue = GetMappedValue(StringTable.GetString2(-1716751218));
        ParameterLookUp23.EditValue = GetMappedValue(StringTable.GetString2(-1716751238));
        ParameterLookUp24.EditValue = GetMappedValue(StringTable.GetString2(-1716751273));
        ParameterLookUp22.EditValue = GetMappedValue(StringTable.GetString2(-1716751290));
        ParameterLookUp26.EditValue = GetMappedValue(StringTable.GetString2(-1716751309));
        ParameterLookUp91.EditValue = GetMappedValue(StringTable.GetString2(-1716751313));
        ParameterLookUp78.EditValue = GetMappedValue(StringTable.GetString2(-1716751353));
        ParameterLookUp32.EditValue = GetMappedValue(StringTable.GetString2(-1716750350));
        ParameterLookUp31.EditValue = GetMappedValue(StringTable.GetString2(-1716750354));
        ParameterLookUp36.EditValue = GetMappedValue(StringTable.GetString2(-1716750374));
        ParameterLookUp95.EditValue = GetMappedValue(StringTable.GetString2(-1716750391));
        ParameterLookUp34.EditValue = GetMappedValue(StringTable.GetString2(-1716750428));
        ParameterLookUp35.EditValue = GetMappedValue(StringTable.GetString2(-1716750448));
        ParameterLookUp33.EditValue = GetMappedValue(StringTable.GetString2(-1716750450));
        ParameterLookUp30.EditValue = GetMappedValue(StringTable.GetString2(-1716750470));
        ParameterLookUp89.EditValue = GetMappedValue(StringTable.GetString2(-1716750507));
        ParameterLookUp50.EditValue = GetMappedValue(StringTable.GetString2(-1716750516));
        ParameterLookUp79.EditValue = GetMappedValue(StringTable.GetString2(-1716750553));
        ParameterLookUp94.EditValue = GetMappedValue(StringTable.GetString2(-1716750575));
        ParameterLookUp97.EditValue = GetMappedValue(StringTable.GetString2(-1716750582));
        ParameterLookUp43.EditValue = GetMappedValue(StringTable.GetString2(-1716750612));
        ParameterLookUp42.EditValue = GetMappedValue(StringTable.GetString2(-1716750629));
        ParameterLookUp45.EditValue = GetMappedValue(StringTable.GetString2(-1716750646));
        ParameterLookUp44.EditValue = GetMappedValue(StringTable.GetString2(-1716750684));
        ParameterLookUp47.EditValue = GetMappedValue(StringTable.GetString2(-1716750690));
        ParameterLookUp46.EditValue = GetMappedValue(StringTable.GetString2(-1716750706));
        ParameterLookUp48.EditValue = GetMappedValue(StringTable.GetString2(-1716750726));
        ParameterLookUp49.EditValue = GetMappedValue(StringTable.GetString2(-1716750762));
        ParameterLookUp51.EditValue = GetMappedValue(StringTable.GetString2(-1716750783));
        ParameterLookUp57.EditValue = GetMappedValue(StringTable.GetString2(-1716750790));
        ParameterLookUp59.EditValue = GetMappedValue(StringTable.GetString2(-1716750806));
        ParameterLookUp61.EditValue = GetMappedValue(StringTable.GetString2(-1716750822));
        ParameterLookUp62.EditValue = GetMappedValue(StringTable.GetString2(-1716750839));
        // The last three assignments go to ParameterLookUp99, ParameterLookUp103 and
        // ParameterLookUp102. An editor set after the hiding statements below would still get its
        // value, because those statements only change Visible. Keep new assignments above them
        // anyway so that all value setting stays in one block.
        ParameterLookUp99.EditValue = GetMappedValue(StringTable.GetString2(-1716751880));
        ParameterLookUp103.EditValue = GetMappedValue(StringTable.GetString2(-1716751913));
        ParameterLookUp102.EditValue = GetMappedValue(StringTable.GetString2(-1716751950));

        // Visibility changes come only after every EditValue has been set. A control hidden here
        // still keeps the value it was given above. Any code that shows these controls again later
        // gets them already filled, without running this method a second time.
        HiddenLabelTwo.Visible = false;
        HiddenLabelOne.Visible = false;
        // Setting Visible to false only hides these two editors; their EditValue stays as it was
        // set above. To bring one back, removing its line here is enough, since its value
        // assignment stays in the list above.
        ParameterLookUp93.Visible = false;
        ParameterLookUp92.Visible = false;
    }
}
