// Stand-in for macOS's AppKit host framework, which is not rebuilt here. It holds the one member
// the program calls, so that MainClass runs as written on this machine; it does no AppKit work.
namespace AppKit
{
    public static class NSApplication
    {
        /// <summary>
        /// Stands for AppKit's start-up call. Off macOS there is no AppKit to prepare.
        /// </summary>
        public static void Init()
        {
        }
    }
}
