/*
 * Entry point that initializes AppKit, then passes the app's absolute base directory to
 * AppLuncher.LoadApp.
 */
using System;
using AppKit;
using System.IO;
using macOS_AppLuncher;
namespace BelriVex
{
    static class MainClass
    {
        static void Main(string[] args)
        {
            NSApplication.Init();
            // GetFullPath turns the base directory into a normalized absolute path.
            var baseDirectory = Path.GetFullPath(AppContext.BaseDirectory);
            var loader = new AppLuncher();
            loader.LoadApp(baseDirectory);
        }
    }
}
