/*
 * Wraps the stdcall exports of usbcr.dll for a USB cash drawer. Opening is gated by two settings,
 * and open and close errors are reported as -2 instead of being thrown.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraReports.UI;

internal sealed class UsbDrawerInterop
{
    /// <summary>
    /// Each extern binds the named entry point with stdcall.
    /// </summary>
    [DllImport("usbcr.dll", EntryPoint = "OpenUSBcr", CallingConvention = CallingConvention.StdCall)]
    public static extern int OpenUSBcr();

    [DllImport("usbcr.dll", EntryPoint = "CloseUSBcr", CallingConvention = CallingConvention.StdCall)]
    public static extern int CloseUSBcr();

    [DllImport("usbcr.dll", EntryPoint = "DrawerOpen", CallingConvention = CallingConvention.StdCall)]
    public static extern int DrawerOpen(int p0);

    [DllImport("usbcr.dll", EntryPoint = "DrawerState", CallingConvention = CallingConvention.StdCall)]
    public static extern int DrawerState(int p0);

    public static int OpenDevice()
    {
        int result = -2;
        // The device is opened only when both settings equal their stored strings; otherwise -2 is
        // returned.
        if (Settings2.ValueSlot15.Equals(StringTable.GetString2(-1716521592)) && Settings2.ValueSlot16.Equals(StringTable.GetString2(-1716521601)))
        {
            try
            {
                result = OpenUSBcr();
            }
            catch (Exception)
            {
            }
        }
        return result;
    }

    public static int CloseDevice()
    {
        // Checks no settings; an exception also yields -2.
        int result = -2;
        try
        {
            result = CloseUSBcr();
        }
        catch (Exception)
        {
        }
        return result;
    }

}
