/*
 * Starts the application: Main passes null and zero to WinMain, whose body ignores them, enables
 * visual styles and runs Form1 as the main window until it closes, then returns 0.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
static internal class Module
{
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    extern public static uint _WinMainCRTStartup();

    [System.STAThread]
    static unsafe int Main()
    {
        return WinMain(null, null, null, 0);
    }

    static unsafe public int WinMain(HINSTANCE__ * hInstance, HINSTANCE__ * hPrevInstance, sbyte * lpCmdLine, int nCmdShow)
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.DoEvents();
        System.Windows.Forms.Application.Run(new Binary2.Form1());

        return 0;
    }
}
