using System.Globalization;
using System.Resources;

/// <summary>
/// The SQL scripts of the database patch steps, kept as named texts in the program's resources
/// ("fchange_v2" resources). Those texts are not in the repository: reading one that the assembly does
/// not hold throws MissingManifestResourceException, so a patch step that needs it fails and is
/// logged as failed instead of running an empty script.
/// </summary>
internal static class fchange_v2
{
    private static ResourceManager resourceManager;

    internal static ResourceManager ResourceManager
    {
        get
        {
            if (resourceManager == null)
                resourceManager = new ResourceManager("fchange_v2", typeof(fchange_v2).Assembly);
            return resourceManager;
        }
    }

    internal static CultureInfo Culture { get; set; }

    private static string GetText(string name)
    {
        string text = ResourceManager.GetString(name, Culture);
        if (text == null)
            throw new MissingManifestResourceException("The text " + name + " is missing from the fchange_v2 resources.");
        return text;
    }

    internal static string Alter_Report_v15 { get { return GetText("Alter_Report_v15"); } }
    internal static string Alter_Report_v15_2 { get { return GetText("Alter_Report_v15_2"); } }
    internal static string Alter_Report_v2 { get { return GetText("Alter_Report_v2"); } }
    internal static string Alter_Report_v25 { get { return GetText("Alter_Report_v25"); } }
    internal static string Alter_Report_v25_2 { get { return GetText("Alter_Report_v25_2"); } }
    internal static string Alter_Report_v27 { get { return GetText("Alter_Report_v27"); } }
    internal static string Alter_Report_v27_2 { get { return GetText("Alter_Report_v27_2"); } }
    internal static string Alter_Report_v2_1 { get { return GetText("Alter_Report_v2_1"); } }
    internal static string Alter_Report_v2_10 { get { return GetText("Alter_Report_v2_10"); } }
    internal static string Alter_Report_v2_11 { get { return GetText("Alter_Report_v2_11"); } }
    internal static string Alter_Report_v2_2 { get { return GetText("Alter_Report_v2_2"); } }
    internal static string Alter_Report_v2_3 { get { return GetText("Alter_Report_v2_3"); } }
    internal static string Alter_Report_v2_4 { get { return GetText("Alter_Report_v2_4"); } }
    internal static string Alter_Report_v2_5 { get { return GetText("Alter_Report_v2_5"); } }
    internal static string Alter_Report_v2_6 { get { return GetText("Alter_Report_v2_6"); } }
    internal static string Alter_Report_v2_7 { get { return GetText("Alter_Report_v2_7"); } }
    internal static string Alter_Report_v2_8 { get { return GetText("Alter_Report_v2_8"); } }
    internal static string Alter_Report_v2_9 { get { return GetText("Alter_Report_v2_9"); } }
    internal static string Alter_config { get { return GetText("Alter_config"); } }
    internal static string Insert_MsAgama { get { return GetText("Insert_MsAgama"); } }
    internal static string Insert_MsAlasanCuti_v11_1 { get { return GetText("Insert_MsAlasanCuti_v11_1"); } }
    internal static string Insert_MsAlasanCuti_v11_2 { get { return GetText("Insert_MsAlasanCuti_v11_2"); } }
    internal static string Insert_MsHari { get { return GetText("Insert_MsHari"); } }
    internal static string Insert_MsHariPelatihan { get { return GetText("Insert_MsHariPelatihan"); } }
    internal static string Insert_MsJabatan { get { return GetText("Insert_MsJabatan"); } }
    internal static string Insert_MsJenisAlasanKeluar_v17_1 { get { return GetText("Insert_MsJenisAlasanKeluar_v17_1"); } }
    internal static string Insert_MsJenisAlasanKeluar_v17_2 { get { return GetText("Insert_MsJenisAlasanKeluar_v17_2"); } }
    internal static string Insert_MsJenisKontrak { get { return GetText("Insert_MsJenisKontrak"); } }
    internal static string Insert_MsJenisTK { get { return GetText("Insert_MsJenisTK"); } }
    internal static string Insert_MsKategoriPelatihan { get { return GetText("Insert_MsKategoriPelatihan"); } }
    internal static string Insert_MsKeterangan_v21_1 { get { return GetText("Insert_MsKeterangan_v21_1"); } }
    internal static string Insert_MsKeterangan_v21_2 { get { return GetText("Insert_MsKeterangan_v21_2"); } }
    internal static string Insert_MsKeterangan_v21_3 { get { return GetText("Insert_MsKeterangan_v21_3"); } }
    internal static string Insert_MsPekerjaan { get { return GetText("Insert_MsPekerjaan"); } }
    internal static string Insert_MsPelatihan_v14_1 { get { return GetText("Insert_MsPelatihan_v14_1"); } }
    internal static string Insert_MsPelatihan_v14_2 { get { return GetText("Insert_MsPelatihan_v14_2"); } }
    internal static string Insert_MsStatusKeluarga { get { return GetText("Insert_MsStatusKeluarga"); } }
    internal static string Insert_MsStatusPelatihan { get { return GetText("Insert_MsStatusPelatihan"); } }
    internal static string Insert_MsTingkatPendidikan { get { return GetText("Insert_MsTingkatPendidikan"); } }
    internal static string Insert_MsTipePelatihan { get { return GetText("Insert_MsTipePelatihan"); } }
    internal static string Patch_Config_v1 { get { return GetText("Patch_Config_v1"); } }
    internal static string Patch_Report_v18 { get { return GetText("Patch_Report_v18"); } }
    internal static string Patch_Report_v4 { get { return GetText("Patch_Report_v4"); } }
    internal static string Patch_Report_v5 { get { return GetText("Patch_Report_v5"); } }
    internal static string Update_config { get { return GetText("Update_config"); } }
}
