using System.Globalization;
using System.Resources;

/// <summary>
/// The messages of the database patch steps, kept as named texts in the program's resources
/// ("Messages" resources). Those texts are not in the repository: reading one that the assembly does
/// not hold throws MissingManifestResourceException, so a patch step that needs it fails and is
/// logged as failed instead of running an empty script.
/// </summary>
internal static class Messages
{
    private static ResourceManager resourceManager;

    internal static ResourceManager ResourceManager
    {
        get
        {
            if (resourceManager == null)
                resourceManager = new ResourceManager("Messages", typeof(Messages).Assembly);
            return resourceManager;
        }
    }

    internal static CultureInfo Culture { get; set; }

    private static string GetText(string name)
    {
        string text = ResourceManager.GetString(name, Culture);
        if (text == null)
            throw new MissingManifestResourceException("The text " + name + " is missing from the Messages resources.");
        return text;
    }

    internal static string msg_patch_done { get { return GetText("msg_patch_done"); } }
}
