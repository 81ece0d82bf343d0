/*
 * Shows a borderless, maximized TotalsGridForm on a chosen screen and forwards figures, a table
 * and text to it. StartOverlay must run first: it creates the form only in preview mode when the
 * first setting slot reads "Dual Screen", and it sets the static Dual flag. Every other public
 * method checks three things in order (Dual, a non-null form, and a form not yet disposed) and
 * does nothing if any check fails. The state lives in two static fields shared by all callers.
 */
using System;
using System.Windows.Forms;
using System.Data;

sealed class OverlayManager
{
    /// <summary>
    /// Dual is set once StartOverlay gets past its checks and is not cleared anywhere in this
    /// class. totalsForm holds the most recently created overlay form.
    /// </summary>
    static Boolean Dual = false;
    static TotalsGridForm totalsForm;

    public OverlayManager()
    {
    }

    public static void StartOverlay()
    {
        if (Settings2.IsPreviewMode == false)
        {
            return;
        }

        if (Settings2.ValueSlot1.Equals( "Dual Screen") == false)
        {
            return;
        }

        // Dual becomes true even when ShowOnScreen returns early on an empty device name. In that
        // case totalsForm may still be null, and the null check in the other methods covers it.
        ShowOnScreen(Settings2.ValueSlot2);

        Dual = true;

        return;
        
    }

    /// <summary>
    /// Places a new TotalsGridForm on the screen whose DeviceName equals ScreenDevice. Each call
    /// replaces the stored form reference.
    /// </summary>
    private static void ShowOnScreen(string ScreenDevice)
    {
        if (ScreenDevice.Equals(string.Empty))
        {
            return;
        }

        Screen[] device = System.Windows.Forms.Screen.AllScreens;

        totalsForm = new TotalsGridForm();

        int iMax = 0;
        int iMaxWidth = 0;

        // iMax counts screens in AllScreens order until a name matches. Example: with screens A, B
        // and C and ScreenDevice B, the loop stops at index 1. If no name matches, iMaxWidth stays
        // 0 and the form goes to the first screen in the list.
        foreach (Screen s in device)
        {
            if (s.DeviceName.Equals( ScreenDevice))
            {
                iMaxWidth = iMax;
                break;
            }
            iMax++;
        }

        totalsForm.FormBorderStyle = FormBorderStyle.None;
        // Left and Top are applied together with a Manual start position, so the window sits on
        // the chosen screen before it is maximized there.
        totalsForm.Left = device[iMaxWidth].Bounds.Left;
        totalsForm.Top = device[iMaxWidth].Bounds.Top;
        totalsForm.StartPosition = FormStartPosition.Manual;
        totalsForm.ShowInTaskbar = false;
        totalsForm.WindowState= FormWindowState.Maximized;
        
        totalsForm.Show();
    }

    public static void UpdateOverlayStatus()
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        // A form shown with Show is disposed when it is closed, so this check turns calls made
        // after a close into no-ops instead of exceptions.
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        // Clears the form's values; the next two methods hide and show its content under the same
        // guards.
        totalsForm.ClearValues();
    }

    public static void UpdateOverlayProgress()
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.HideContent();
    }
    public static void UpdateOverlayDetail()
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.ShowContent();
    }

    
    public static void SetOverlayTable(DataTable Dt)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.BindData(Dt);
    }

    /// <summary>
    /// Figure1 to Figure12 differ only in the TotalsGridForm setter they forward to, for example
    /// Figure1 to SetTotalWeight and Figure12 to SetTotal. The numbers carry no other meaning in
    /// this class.
    /// </summary>
    public static void SetOverlayFigure1(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetTotalWeight(Media);
    }
    public static void SetOverlayFigure2(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetCount(Media);
    }

    public static void SetOverlayFigure3(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetPieces(Media);
    }
    public static void SetOverlayFigure4(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetDiscount(Media);
    }

    public static void SetOverlayFigure5(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetSummary(Media);
    }

    public static void SetOverlayFigure6(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetQuantity(Media);
    }
    public static void SetOverlayFigure7(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetNet(Media);
    }

    public static void SetOverlayFigure8(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetGross(Media);
    }
    public static void SetOverlayFigure9(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetTare(Media);
    }
    public static void SetOverlayFigure10(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetChange(Media);
    }
    public static void SetOverlayFigure11(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetPaid(Media);
    }
    public static void SetOverlayFigure12(decimal Media)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetTotal(Media);
    }

    /// <summary>
    /// The text passes straight to SetStatusText, guarded by the same three checks as the figures.
    /// </summary>
    public static void SetOverlayText(string MyText)
    {
        if (Dual == false)
        {
            return;
        }
        if (totalsForm == null)
        {
            return;
        }
        if (totalsForm.IsDisposed == true)
        {
            return;
        }
        totalsForm.SetStatusText(MyText);
    }
}
