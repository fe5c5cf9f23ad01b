/*
 * Picks a run by the first command-line argument, passes it the remaining arguments and returns
 * that run's exit code. No argument, or an unknown one, prints usage and returns 1.
 */
using System;
using System.Linq;

namespace FenroRo.Examples
{
    /// <summary>Runs one FenroRo part on the input given on the command line: Program RUN ARGS...</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            switch (args.FirstOrDefault())
            {
                case "lines":
                    return GeometryRun.CompareLines(args.Skip(1).ToArray());
                case "settings":
                    return SettingsRun.StoreAndReadBack(args.Skip(1).ToArray());
                case "licence":
                    // Only the feature name is passed; ElementAtOrDefault gives null instead of
                    // throwing when it is absent.
                    return LicensingRun.LaunchTool(args.ElementAtOrDefault(1));
                case "tabs":
                    return TabsRun.ShowTabImages(args.Skip(1).ToArray());
                case "smarttags":
                    return SmartTagsRun.Run(args.Skip(1).ToArray());
                default:
                    Console.WriteLine("usage: FenroRo.Examples.exe RUN ARGS... (the runs are listed in README.md)");
                    return 1;
            }
        }
    }
}
