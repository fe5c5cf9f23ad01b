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
                case "smarttags":
                    return SmartTagsRun.Run(args.Skip(1).ToArray());
                default:
                    Console.WriteLine("usage: FenroRo.Examples.exe lines X1,Y1,Z1 X2,Y2,Z2 X3,Y3,Z3 X4,Y4,Z4");
                    return 1;
            }
        }
    }
}
