/*
 * Starts the GTK app: toolkit setup, select-on-focus for entries, startup window, then the event
 * loop.
 */
using Gtk;

namespace App.Records
{
    class StartupLauncher
    {
        public static void Launch(string[] args)
        {
            Application.Init();

            Settings.Default.SetLongProperty("gtk-entry-select-on-focus", 1, string.Empty);

            StartupWindow winMain = new StartupWindow();
            winMain.Show();
            // Blocks until the main loop quits.
            Application.Run();
        }
    }
}
