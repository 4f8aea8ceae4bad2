namespace WinForms.SplashScreen;

/// <summary>
/// Runs the splash window on its own UI thread, so it stays painted (and movable) while the main thread starts the application.
/// </summary>
public class SplashScreenService
{
    private ManualSplashScreenWindow window;

    /// <summary>
    /// Returns once the window is shown.
    /// </summary>
    public void ShowSplashScreen(ManualSplashScreenWindow splashScreen)
    {
        window = splashScreen;
        var shown = new ManualResetEventSlim();
        window.Shown += (s, e) => shown.Set();
        var thread = new Thread(() => Application.Run(window)) { IsBackground = true, Name = "SplashScreen" };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        shown.Wait(10000);
    }

    public void HideSplashScreen()
    {
        if (window == null || window.IsDisposed || !window.IsHandleCreated) return;
        window.Invoke(new Action(window.Close));
        window = null;
    }
}
