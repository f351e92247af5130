using Microsoft.UI.Xaml;
using System;
using System.Diagnostics;
using System.Linq;
using Trivial.UI;

namespace SYLEVO.UI;

/// <summary>
/// Provides application-specific behavior to supplement the default Application class.
/// </summary>
public partial class App : Application
{
    /// <summary>
    /// Initializes the singleton application object.  This is the first line of authored code
    /// executed, and as such is the logical equivalent of main() or WinMain().
    /// </summary>
    public App()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Invoked when the application is launched normally by the end user.  Other entry points
    /// will be used such as when the application is launched to open a specific file.
    /// </summary>
    /// <param name="args">Details about the launch request and process.</param>
    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        // Check running instance
        try
        {
            var currentProcess = Process.GetCurrentProcess();
            var file = currentProcess.MainModule?.FileName;
            // Without a module path the check is skipped and a new window always opens.
            if (!string.IsNullOrWhiteSpace(file))
            {
                // Other instances are matched by process name and then by full module path, so a
                // same-named executable started from another folder does not count as a running
                // copy.
                foreach (var p in Process.GetProcessesByName(currentProcess.ProcessName))
                {
                    // Comparing Ids skips this process. Reading MainModule of another process can
                    // throw; the catch list below absorbs that and startup continues.
                    if (p.Id != currentProcess.Id && p.MainModule?.FileName == file)
                    {
                        // Same program is running
                        Exit();
                        return;
                    }
                }
            }
        }
        catch (InvalidOperationException) { }
        catch (System.Security.SecurityException) { }
        catch (UnauthorizedAccessException) { }
        catch (NullReferenceException) { }
        catch (NotSupportedException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }

        var window = new MainWindow();
        try
        {
            var appWindow = Trivial.UI.VisualUtilities.TryGetAppWindow(window);
            // Content is extended into the title bar only when an AppWindow with a title bar is
            // available. Otherwise the system title bar stays.
            if (appWindow?.TitleBar != null)
            {
                appWindow.TitleBar.ExtendsContentIntoTitleBar = true;
                window.ExtendsContentIntoTitleBar = true;
            }
        }
        catch (InvalidOperationException) { }
        catch (NotSupportedException) { }
        catch (NullReferenceException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }

        PageController.SetMainWindow(window);
        try
        {
            PageController.Arguments = args?.Arguments;
        }
        catch (InvalidOperationException) { }
        catch (NotSupportedException) { }
        catch (ArgumentException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }

        try
        {
            // Handle args
            if (string.IsNullOrEmpty(PageController.Arguments))
            {
                var list = Environment.GetCommandLineArgs()?.Skip(1)?.ToList();
                if (list != null && list.Count > 0)
                {
                    PageController.Arguments = string.Join(' ', list);
                }
            }
        }
        catch (NotSupportedException) { }
        catch (UnauthorizedAccessException) { }
        catch (System.Security.SecurityException) { }
        catch (System.Runtime.InteropServices.ExternalException) { }
        catch (InvalidOperationException) { }
        catch (NullReferenceException) { }
        
        // The window is activated last, after the controller already holds it and its arguments.
        window.Activate();
    }
}
