// Stand-in for the Software Potential licence agent (Sp.Agent.dll): thrown when the licence server refuses a feature.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string feature)
            : base("The feature " + feature + " is not licensed.")
        {
        }
    }
}
