using System;
using System.Windows.Forms;

/// <summary>
/// Entry point: sets up TLS, visual styles and skins, shows the splash screen, then runs the main
/// ribbon form.
/// </summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        // Forces TLS 1.2 for outgoing HTTPS before any network call is made; .NET 4.0 does not
        // default to it.
        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        System.Threading.Mutex mut = new System.Threading.Mutex(false, StringTable.GetString2(-1716720672));

        // Visual styles and text rendering must be set before the first form is created, or the
        // calls have no effect.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // Untuk menjaga agar skin ikut diterapkan jika form diinstansiasi di thread yang berbeda...
        DevExpress.Skins.SkinManager.EnableFormSkins();

        // Startup stops here when a debugger is attached, so the main form is never created.
        if (DebuggerDetection.IsDebuggerAttached())
        {
            Application.Exit();
            return;
        }

        // Register Device Express Bonus Skins
        DevExpress.UserSkins.BonusSkins.Register();

        //--- Tampilkan Splash Screen ---//
        SplashForm sspl = new SplashForm();
        // Refresh paints the splash at once, since the message loop only starts with
        // Application.Run below.
        sspl.Show();
        sspl.Refresh();

        Application.ThreadException += new ThreadExceptionHandler().OnThreadException;
        Application.Run(new MainRibbonForm());
    }
}
