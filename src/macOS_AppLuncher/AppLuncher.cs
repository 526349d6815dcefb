using System.IO;
using App.Records;

namespace macOS_AppLuncher
{
    /// <summary>
    /// Starts the Gtk application from the folder the program was loaded from.
    /// </summary>
    public class AppLuncher
    {
        public void LoadApp(string baseDirectory)
        {
            // Relative paths of the program resolve against its own folder.
            Directory.SetCurrentDirectory(baseDirectory);
            StartupLauncher.Launch(new string[0]);
        }
    }
}
